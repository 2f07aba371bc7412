/*
 * Checks that the Refit warehouse client posts sale lines as JSON to /detailjual and returns the
 * reply body. A local HttpListener on a free loopback port plays the service: it reads the
 * request, answers ok, and only then is the client's task awaited.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Refit;
using SoftwareApotek.Class;
using SoftwareApotek.Refit;
using Xunit;

public class GudangTests
{
    [Fact]
    public async Task SaleLinesArePostedToTheWarehouseService()
    {
        // Port 0 makes the system pick a free port; the listener is stopped at once so
        // HttpListener can take that port.
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        int nomor = ((IPEndPoint)port.LocalEndpoint).Port;
        port.Stop();
        VarGlobal.urlgudang = "http://127.0.0.1:" + nomor + "/";
        using var server = new HttpListener();
        server.Prefixes.Add(VarGlobal.urlgudang);
        server.Start();
        var diterima = server.GetContextAsync();

        var kirim = RestService.For<IGudang>(VarGlobal.urlgudang)
            .PostDetailJual(new List<tb_jual_detail> { new tb_jual_detail { no_nota = "125-00001", kode_barang = "G001", jumlah = 2, harga = 1500 } });

        var context = await diterima;
        string body = new StreamReader(context.Request.InputStream).ReadToEnd();
        using (var writer = new StreamWriter(context.Response.OutputStream)) writer.Write("ok");
        Assert.Equal("POST", context.Request.HttpMethod);
        Assert.Equal("/detailjual", context.Request.Url.AbsolutePath);
        Assert.Contains("\"kode_barang\":\"G001\"", body);
        // The line sets no subtotal, yet the body must carry 3000, which is jumlah 2 × harga 1500.
        Assert.Contains("\"subtotal\":3000", body);
        Assert.Equal("ok", await kirim);
    }
}
