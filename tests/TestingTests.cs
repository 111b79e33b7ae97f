using UnityEngine;
using Xunit;
using Xunit.Abstractions;

public class TestingTests
{
    readonly ITestOutputHelper o; public TestingTests(ITestOutputHelper o) { this.o = o; }
    [Fact]
    public void Scratch()
    {
        using var g = Game.Map(1);
        var log = new System.Text.StringBuilder();
        Player.log = s => log.AppendLine(s);
        g.Find<BStart>("Menu").modo_menu = 0;
        var b = g.Find<BGlobais>("BGlobais");
        o.WriteLine(g.Run("key 8", "point -16 32 0", "hold Mouse0", "release Mouse0", "point 16 32 0", "hold Mouse0", "release Mouse0", "wait 0.5"));
        o.WriteLine(g.Run("objects"));
        o.WriteLine("ligado " + b.ligado + " ondas_total " + b.ondas_total + " ondas " + string.Join(",", b.ondas));
        b.ativar_onda = 11;
        for (int i = 0; i < 20; i++) { g.Run("wait 0.5"); var c = GameObject.FindGameObjectsWithTag("Carro"); foreach (var x in c) { var v = x.GetComponent<VehicleController>(); o.WriteLine(i + " " + x.name + " " + x.transform.position + " path " + v.modo_path + " lig " + v.ligado + " agua " + v.agua + " vel " + x.rigidbody.velocity + " rpm " + v.rpm_atual + "/" + v.rpm_max); } o.WriteLine("falhou " + b.falhou + " msg " + b.mensagem + " ok " + b.ondas_ok + " testando " + b.onda_testando); }
        System.IO.File.WriteAllText("/tmp/h8/log.txt", log.ToString());
    }
}
