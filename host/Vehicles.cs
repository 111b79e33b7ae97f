// The prefabs the test waves instantiate (BGlobais.VehiclesRecordsAndStats.cs cria_*,
// BGlobais.SimulationAndBudget.cs Liga_vento / Liga_terremoto): vehicles with VehicleController, a body, a
// box and an engine sound; wheeled ones stand and drive on roda1 and roda2 (WheelCollider); the train drags
// its wagons (vagao1_modelo, BVagao) by the rear joint junta_tras; the wind and quake effects. The lanes'
// paths lead from the far end of each bank to its edge: the vehicle drives on by itself from there
// (VehicleController "modo dirige") over the bridge to Area1 / Area2. The ship starts at Path-navio1, 8.5
// above the water (as the editor keeps it), and sails down the river (+z) under the bridge to its own finish
// line, an Area1 that Path-navio1 carries.
using UnityEngine;

public static partial class Scenes
{
    static partial void Vehicles(BGlobais g)
    {
        Obj("Path-lado1"); Obj("Path-lado2");
        var info = GameObject.Find("1_Info").GetComponent<BInfo>();
        // The rails shown while a train runs.
        At(Obj("Trilhos1", typeof(MeshRenderer)), -116, info.altura_pista, info.largura_ponte / 2);
        At(Obj("Trilhos2", typeof(MeshRenderer)), 116, info.altura_pista, info.largura_ponte / 2);

        g.carro1 = Vehicle("carro1"); g.carro2 = Vehicle("carro2"); g.carro3 = Vehicle("carro3"); g.carro4 = Vehicle("carro4");
        g.carro5 = Vehicle("carro5"); g.carro6 = Vehicle("carro6"); g.carro7 = Vehicle("carro7"); g.carro8 = Vehicle("carro8");
        g.carro9 = Vehicle("carro9"); g.carro10 = Vehicle("carro10"); g.carro11 = Vehicle("carro11");
        g.truck1 = Vehicle("truck1", 8); g.truck2 = Vehicle("truck2", 8); g.truck3 = Vehicle("truck3", 8);
        g.tank1 = Vehicle("tank1", 6); g.tank2 = Vehicle("tank2", 6);

        g.train1 = Vehicle("train1", 14);
        var train = g.train1.GetComponent<VehicleController>();
        train.trem = 1;
        train.junta_tras = Coupler(g.train1, -18);
        var wagon = Prefab("vagao1", typeof(Rigidbody), typeof(BoxCollider), typeof(MeshRenderer), typeof(BVagao));
        Shape(wagon, 20);
        wagon.GetComponent<BVagao>().junta_tras = Coupler(wagon, -27);
        train.vagao1_modelo = wagon;

        var navio = At(Obj("Path-navio1"), 0, info.altura_agua + 8.5f, -100);
        Box("Area1", navio.transform.position + new Vector3(0, 0, 250), new Vector3(32, 20, 4), true).transform.parent = navio.transform;
        Obj("Som1", typeof(AudioSource));
        g.ship1 = Prefab("ship1", typeof(Rigidbody), typeof(BoxCollider), typeof(AudioSource), typeof(VehicleController));
        // The hull from just below the water to 11 above it.
        g.ship1.GetComponent<BoxCollider>().center = new Vector3(0, -3.5f, 0);
        g.ship1.GetComponent<BoxCollider>().size = new Vector3(8, 12, 30);
        g.ship1.rigidbody.useGravity = false;
        g.ship1.GetComponent<VehicleController>().barco = 1;

        g.vento_fx = Prefab("vento_fx", typeof(ParticleEmitter), typeof(AudioSource), typeof(BVento));
        var vento = g.vento_fx.GetComponent<BVento>();
        vento.emiter2 = Add(Player.Child(g.vento_fx, "emiter2"), new[] { typeof(ParticleEmitter) });
        vento.AuxSound = Add(Player.Child(g.vento_fx, "AuxSound"), new[] { typeof(AudioSource) });
        g.terremoto_fx = Prefab("terremoto_fx", typeof(AudioSource), typeof(BTerremoto));
        g.terremoto_fx.GetComponent<BTerremoto>().som2_obj = Add(Player.Child(g.terremoto_fx, "som2_obj"), new[] { typeof(AudioSource) });
    }

    // A vehicle of the given length along its forward axis (z), its box clear of the road it stands on.
    static GameObject Vehicle(string name, float length = 4)
    {
        var v = Prefab(name, typeof(Rigidbody), typeof(BoxCollider), typeof(AudioSource), typeof(VehicleController));
        Shape(v, length);
        var c = v.GetComponent<VehicleController>();
        c.roda1 = Wheel(v, "roda1", length / 2 - 1);
        c.roda2 = Wheel(v, "roda2", 1 - length / 2);
        return v;
    }

    static void Shape(GameObject v, float length)
    {
        var box = v.GetComponent<BoxCollider>();
        box.center = new Vector3(0, 1, 0);
        box.size = new Vector3(2, 1, length);
    }

    static GameObject Wheel(GameObject v, string name, float z)
    {
        var w = Player.Child(v, name);
        w.transform.localPosition = new Vector3(0, 0.75f, z);
        w.AddComponent<WheelCollider>().suspensionDistance = 1;
        return w;
    }

    // The rear joint a wagon hooks onto: a body the vehicle carries along.
    static GameObject Coupler(GameObject v, float z)
    {
        var j = Add(Player.Child(v, "junta_tras"), new[] { typeof(Rigidbody), typeof(MeshRenderer) });
        j.transform.localPosition = new Vector3(0, 0, z);
        j.rigidbody.isKinematic = true;
        return j;
    }
}
