/*
 * Refit client for the warehouse service: it posts sale detail lines to /detailjual and returns
 * the response text.
 */
namespace SoftwareApotek.Refit {
    using global::Refit;
    using SoftwareApotek.Class;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    
    public interface IGudang {
        
        [Post("/detailjual")]
        Task<string> PostDetailJual([Body] List<tb_jual_detail> details);
    }
}
