// The scenery of a map: the scene light, the underwater fog on the observer, the vehicle lane ("AreaC"), a
// building seen through while building, a windmill, a balloon, a bird along its path, a prop the lane
// clears, a marker hidden at start and the crash-sound prefab. Level 50 is the streaming preloader.
using UnityEngine;

public static partial class Scenes
{
    static partial void Scenery(int level)
    {
        var info = GameObject.Find("1_Info").GetComponent<BInfo>();
        float road = info.altura_pista, width = info.largura_ponte;
        if (level != 49) At(Obj("Directional light", typeof(Light)), 0, 200, 0).light.type = LightType.Directional;
        GameObject.Find("Observer").AddComponent<BObserver>().cor_agua = new Color(0.1f, 0.3f, 0.35f, 1);

        // Pieces dropped in the lane are removed; on layer 2 it stops no ray.
        var areac = At(Obj("AreaC", typeof(MeshRenderer), typeof(BoxCollider), typeof(BAreac)), 0, road + 5, width / 2);
        areac.transform.localScale = new Vector3(32, 8, width - 8);
        areac.collider.isTrigger = true;
        areac.layer = 2;
        var prop = At(Obj("Entulho", typeof(BoxCollider), typeof(Rigidbody), typeof(AreaDestroyer)), 0, road + 2, width / 2);
        prop.rigidbody.isKinematic = true;

        At(Obj("Predio", typeof(MeshRenderer), typeof(BApaga)), -40, road, -20);
        var moinho = At(Obj("Moinho", typeof(BGira)), 60, road, 90);
        moinho.GetComponent<BGira>().peca_girar = Add(Player.Child(moinho, "Pas"), new[] { typeof(MeshRenderer) });
        var balao = At(Obj("Balao", typeof(Animation), typeof(BAnima), typeof(BBalao)), -60, road + 60, 120);
        balao.GetComponent<BBalao>().visual = Add(Player.Child(balao, "Cesto"), new[] { typeof(MeshRenderer) });

        var voo = Obj("Voo");
        Vector3[] pontos = { new Vector3(-80, 90, 150), new Vector3(80, 90, 150), new Vector3(80, 90, 250), new Vector3(-80, 90, 250) };
        for (int i = 0; i < pontos.Length; i++) Player.Child(voo, "" + (i + 1)).transform.position = pontos[i];
        var passaro = At(Obj("Passaro", typeof(MeshRenderer), typeof(BVoadores)), -80, 90, 140);
        passaro.GetComponent<BVoadores>().path_obj = voo;

        At(Obj("Marco", typeof(MeshRenderer), typeof(desaparece)), 0, road, -8);
        GameObject.Find("BGlobais").GetComponent<BGlobais>().som_aux_obj = Prefab("Som_aux", typeof(AudioSource), typeof(BSomaux));
    }

    // Level 50: the streaming preloader, with the data object a first level holds; it goes on to level 13.
    static void Preloader()
    {
        Obj("Dados", typeof(BDados));
        Obj("Carregando", typeof(GUITexture), typeof(load));
    }
}
