namespace SoftwareApotek.Refit {
    using global::Refit;
    using SoftwareApotek.Class;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    
    /// <summary>
    /// Refit client for the warehouse service; the base address comes from urlgudang.
    /// </summary>
    public interface IGudang {
        
        [PostAttribute("/detailjual")]
        Task<string> PostDetailJual([BodyAttribute] List<tb_jual_detail> details);
    }
}
