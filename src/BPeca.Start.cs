/*
 * Sets up a bridge piece when Unity starts it. It records where the piece starts, tags it and puts
 * it on a layer, copies shared materials, sounds, physic materials and car-area limits from the
 * BGlobais object, and takes the next value of that object's shared indice_barras counter for its
 * name. Based on tipo_material and especie, it names the object, picks a prefab from BGlobais by
 * the size bucket of tamanho_cria (up to 8, up to 16, up to 24, above 24), instantiates it as
 * visual, scales it, and sets weight and break limits from per-material fields. A piece of a type
 * other than 4 and below 40 that sits inside the carros_min/carros_max box while grid_mudou is 0
 * is destroyed at once. Surviving pieces get a resized collider, a visual parented under them on
 * layer 10 with their own renderer hidden, a tinted material, conecta copies and an AudioSource;
 * especie 2 may swap conecta1 and conecta2 so that conecta1 is the end nearer the local point
 * (0,0,-0.5).
 */
using System;

public partial class BPeca : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Unity calls Start once for this component before its first frame update, and the steps run
    /// top to bottom, so later blocks see especie and visual as earlier blocks left them. A
    /// GameObject named Camera must exist, because camera.camera is read without a null check. The
    /// visual branches read prefabs through this.globais without the guard used for the material
    /// and sound block, so BGlobais must be present for those types. The counter step gives equal
    /// values on both sides: if the BGlobais counter holds 7, this piece stores 8 and the counter
    /// becomes 8.
    /// </summary>
    public virtual void Start()
    {
        // $this.posicao_anterior = $this.transform.position
        this.posicao_anterior = this.transform.position;
        // if $this.duplicada == 1 and $this.visual : $destroy ( $this . visual )
        if (this.duplicada == 1 && (bool)(UnityEngine.Object)this.visual)
            UnityEngine.Object.Destroy((UnityEngine.Object)this.visual);
        // $this.gameObject.layer = 9
        this.gameObject.layer = 9;
        // if $this.tipo_material == 4 : $this.gameObject.layer = 11
        if (this.tipo_material == 4)
            this.gameObject.layer = 11;
        // $this.gameObject.tag = "Peca"
        this.gameObject.tag = "Peca";
        // $this.eixos_barra = Vector3 ( 1 , 0 , 0 )
        this.eixos_barra = new UnityEngine.Vector3((float)1, (float)0, (float)0);
        // $this.eixos_talo = Vector3 ( 1 , 0 , 0 )
        this.eixos_talo = new UnityEngine.Vector3((float)1, (float)0, (float)0);
        // $this.eixos_x = Vector3 ( 1 , 0 , 0 )
        this.eixos_x = new UnityEngine.Vector3((float)1, (float)0, (float)0);

        // $this.posicao_inicial = $this.transform.position
        this.posicao_inicial = this.transform.position;
        // $this.rotacao_inicial = $this.transform.rotation
        this.rotacao_inicial = this.transform.rotation;

        // $this.globais = GameObject.Find ( "BGlobais" )
        this.globais = UnityEngine.GameObject.Find("BGlobais");

        // $camera as GameObject = GameObject.Find ( "Camera" )
        UnityEngine.GameObject camera = UnityEngine.GameObject.Find("Camera");
        // $this.cam = $camera.camera
        this.cam = camera.camera;

        // $this.tamanho_cria = $this.transform.localScale.z
        this.tamanho_cria = this.transform.localScale.z;
        // if $this.tipo_material == 4 or $this.tipo_material > 40 : $this.tamanho_cria = $this.transform.localScale.x
        if (this.tipo_material == 4 || this.tipo_material > 40)
            this.tamanho_cria = this.transform.localScale.x;

        // $this.cursor_obj = GameObject.Find ( "Cursor" )
        this.cursor_obj = UnityEngine.GameObject.Find("Cursor");

        // if $this.globais :
        if ((bool)(UnityEngine.Object)this.globais)
        {
            // $this.largura_ponte = cast<single> ( $this.globais.GetComponent ( "BGlobais" ).largura_ponte )
            this.largura_ponte = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "largura_ponte"));

            // $this.mat_madeira = $this.globais.GetComponent ( "BGlobais" ).mat_madeira
            this.mat_madeira = (UnityEngine.Material)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "mat_madeira"), typeof(UnityEngine.Material));
            // $this.mat_ferro = $this.globais.GetComponent ( "BGlobais" ).mat_ferro
            this.mat_ferro = (UnityEngine.Material)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "mat_ferro"), typeof(UnityEngine.Material));
            // $this.mat_corda = $this.globais.GetComponent ( "BGlobais" ).mat_corda
            this.mat_corda = (UnityEngine.Material)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "mat_corda"), typeof(UnityEngine.Material));
            // $this.mat_rua = $this.globais.GetComponent ( "BGlobais" ).mat_rua
            this.mat_rua = (UnityEngine.Material)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "mat_rua"), typeof(UnityEngine.Material));
            // $this.mat_pistao1 = $this.globais.GetComponent ( "BGlobais" ).mat_pistao1
            this.mat_pistao1 = (UnityEngine.Material)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "mat_pistao1"), typeof(UnityEngine.Material));
            // $this.mat_pistao2 = $this.globais.GetComponent ( "BGlobais" ).mat_pistao2
            this.mat_pistao2 = (UnityEngine.Material)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "mat_pistao2"), typeof(UnityEngine.Material));

            // $this.quebra1 = $this.globais.GetComponent ( "BGlobais" ).quebra1
            this.quebra1 = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "quebra1"), typeof(UnityEngine.GameObject));

            // $this.carros_min = $this.globais.GetComponent ( "BGlobais" ).carros_min
            this.carros_min = (UnityEngine.Vector3)UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "carros_min");
            // $this.carros_max = $this.globais.GetComponent ( "BGlobais" ).carros_max
            this.carros_max = (UnityEngine.Vector3)UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "carros_max");

            // $this.som_junta1 = $this.globais.GetComponent ( "BGlobais" ).som_junta1
            this.som_junta1 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_junta1"), typeof(UnityEngine.AudioClip));
            // $this.som_junta2 = $this.globais.GetComponent ( "BGlobais" ).som_junta2
            this.som_junta2 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_junta2"), typeof(UnityEngine.AudioClip));
            // $this.som_junta3 = $this.globais.GetComponent ( "BGlobais" ).som_junta3
            this.som_junta3 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_junta3"), typeof(UnityEngine.AudioClip));
            // $this.som_junta4 = $this.globais.GetComponent ( "BGlobais" ).som_junta4
            this.som_junta4 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_junta4"), typeof(UnityEngine.AudioClip));

            // $this.som_quebra1 = $this.globais.GetComponent ( "BGlobais" ).som_quebra1
            this.som_quebra1 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_quebra1"), typeof(UnityEngine.AudioClip));
            // $this.som_quebra2 = $this.globais.GetComponent ( "BGlobais" ).som_quebra2
            this.som_quebra2 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_quebra2"), typeof(UnityEngine.AudioClip));
            // $this.som_quebra3 = $this.globais.GetComponent ( "BGlobais" ).som_quebra3
            this.som_quebra3 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_quebra3"), typeof(UnityEngine.AudioClip));
            // $this.som_quebra4 = $this.globais.GetComponent ( "BGlobais" ).som_quebra4
            this.som_quebra4 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_quebra4"), typeof(UnityEngine.AudioClip));

            // $this.som_bate1 = $this.globais.GetComponent ( "BGlobais" ).som_bate1
            this.som_bate1 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_bate1"), typeof(UnityEngine.AudioClip));
            // $this.som_bate2 = $this.globais.GetComponent ( "BGlobais" ).som_bate2
            this.som_bate2 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_bate2"), typeof(UnityEngine.AudioClip));
            // $this.som_bate3 = $this.globais.GetComponent ( "BGlobais" ).som_bate3
            this.som_bate3 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_bate3"), typeof(UnityEngine.AudioClip));
            // $this.som_bate4 = $this.globais.GetComponent ( "BGlobais" ).som_bate4
            this.som_bate4 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_bate4"), typeof(UnityEngine.AudioClip));

            // $this.som_pistao1 = $this.globais.GetComponent ( "BGlobais" ).som_pistao1
            this.som_pistao1 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_pistao1"), typeof(UnityEngine.AudioClip));

            // $this.som_cabo_rompe01 = $this.globais.GetComponent ( "BGlobais" ).som_cabo_rompe01
            this.som_cabo_rompe01 = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_cabo_rompe01"), typeof(UnityEngine.AudioClip));
            // $this.som_suspension = $this.globais.GetComponent ( "BGlobais" ).som_suspension
            this.som_suspension = (UnityEngine.AudioClip)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "som_suspension"), typeof(UnityEngine.AudioClip));

            // $this.indice_barras = cast<int> ( $this.globais.GetComponent ( "BGlobais" ).indice_barras )
            this.indice_barras = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "indice_barras"));
            // $this.indice_barras = $this.indice_barras + 1
            this.indice_barras = checked(this.indice_barras + 1);
            // $this.globais.GetComponent ( "BGlobais" ).indice_barras = $this.globais.GetComponent ( "BGlobais" ).indice_barras + 1
            Boo.Lang.Runtime.RuntimeServices.SetProperty(this.globais.GetComponent("BGlobais"), "indice_barras", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "indice_barras"), 1));

            // $this.mat_barras = $this.globais.GetComponent ( "BGlobais" ).mat_barras
            this.mat_barras = (UnityEngine.PhysicMaterial)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "mat_barras"), typeof(UnityEngine.PhysicMaterial));
            // $this.collider.material = $this.mat_barras
            this.collider.material = mat_barras;
            // $this.mat_cabo_duro = $this.globais.GetComponent ( "BGlobais" ).mat_cabo_duro
            this.mat_cabo_duro = (UnityEngine.PhysicMaterial)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "mat_cabo_duro"), typeof(UnityEngine.PhysicMaterial));
            // $this.mat_cabo_capsula = $this.globais.GetComponent ( "BGlobais" ).mat_cabo_capsula
            this.mat_cabo_capsula = (UnityEngine.PhysicMaterial)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "mat_cabo_capsula"), typeof(UnityEngine.PhysicMaterial));
        }

        // if $this.cursor_obj : $this.grid_mudou = cast<int> ( $this.cursor_obj.GetComponent ( "BCursor" ).grid_mudou )
        if ((bool)(UnityEngine.Object)this.cursor_obj)
            this.grid_mudou = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.cursor_obj.GetComponent("BCursor"), "grid_mudou"));

        // if $this.tipo_material == 1 :
        if (this.tipo_material == 1)
        {
            // $this.gameObject.name = "B-W" + $this.indice_barras
            this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("B-W", this.indice_barras);
            // if $this.especie == 3 : $this.gameObject.name = "BXW" + $this.indice_barras
            if (this.especie == 3)
                this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("BXW", this.indice_barras);
            // $this.renderer.material = $this.mat_madeira
            this.renderer.material = mat_madeira;
            // $escala as single = 0
            float escala = 0;
            // $auxi as single = 0
            float auxi = 0;
            // if $this.tamanho_cria <= 8 :
            if (!(this.tamanho_cria > 8))
            {
                // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).wood8 , $this.transform.position , $this.transform.rotation )
                this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "wood8"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
            }

            // if $this.tamanho_cria > 8 and $this.tamanho_cria <= 16 :
            if (!(this.tamanho_cria <= 8) && !(this.tamanho_cria > 16))
            {
                // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).wood16 , $this.transform.position , $this.transform.rotation )
                this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "wood16"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                // $escala = $this.tamanho_cria / 16
                escala = this.tamanho_cria / 16;
                // $this.visual.transform.localScale.z = $escala
                auxi = escala;
                // Transform.localScale returns a copy of a Vector3 struct, so C# does not allow
                // assigning to localScale.z directly. The copy is changed and the whole vector is
                // written back. Here wood16 is scaled along z by tamanho_cria/16. A length of 12
                // gives 0.75 and a length of 16 gives 1. A length of exactly 8 never reaches this
                // block, because the first bucket test is <= 8 and leaves the prefab unscaled.
                UnityEngine.Vector3 change_1 = this.visual.transform.localScale;
                change_1.z = auxi;
                // Only the write-back applies the change. x and y keep the prefab's own values
                // until the shared visual block near the end of Start sets them for every type
                // except 4.
                this.visual.transform.localScale = change_1;
            }

            // if $this.tamanho_cria > 16 and $this.tamanho_cria <= 24 :
            if (!(this.tamanho_cria <= 16) && !(this.tamanho_cria > 24))
            {
                // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).wood24 , $this.transform.position , $this.transform.rotation )
                this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "wood24"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                // $escala = $this.tamanho_cria / 24
                escala = this.tamanho_cria / 24;
                // $this.visual.transform.localScale.z = $escala
                auxi = escala;
                // The 16–24 bucket uses wood24 with the factor tamanho_cria/24, so the factor
                // always lies above 16/24 and at most 1. A length of 17 gives about 0.708, so the
                // prefab is shortened. A length of 20 gives about 0.833, and a length of exactly
                // 24 keeps the prefab at its own length.
                UnityEngine.Vector3 change_2 = this.visual.transform.localScale;
                change_2.z = auxi;
                this.visual.transform.localScale = change_2;
            }

            // if $this.tamanho_cria > 24 :
            if (!(this.tamanho_cria <= 24))
            {
                // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).wood32 , $this.transform.position , $this.transform.rotation )
                this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "wood32"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                // $escala = $this.tamanho_cria / 32
                escala = this.tamanho_cria / 32;
                // $this.visual.transform.localScale.z = $escala
                auxi = escala;
                // The last bucket is open-ended, so this is the only wood case that can stretch
                // the prefab beyond its own length. A length of 40 gives 40/32 = 1.25. A length of
                // 25 gives about 0.781.
                UnityEngine.Vector3 change_3 = this.visual.transform.localScale;
                change_3.z = auxi;
                this.visual.transform.localScale = change_3;
            }

        }

        // if $this.tipo_material == 2 :
        if (this.tipo_material == 2)
        {
            // $this.gameObject.name = "B-S" + $this.indice_barras
            this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("B-S", this.indice_barras);
            // if $this.especie == 3 : $this.gameObject.name = "BXS" + $this.indice_barras
            if (this.especie == 3)
                this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("BXS", this.indice_barras);
            // $this.renderer.material = $this.mat_ferro
            this.renderer.material = mat_ferro;
            // $escala as single = 0
            float escala = 0;
            // $auxi as single = 0
            float auxi = 0;
            // if $this.tamanho_cria <= 8 :
            if (!(this.tamanho_cria > 8))
                // if $this.especie == 3 :
                if (this.especie == 3)
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).steel8x , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "steel8x"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                else
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).steel8 , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "steel8"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));

            // if $this.tamanho_cria > 8 and $this.tamanho_cria <= 16 :
            if (!(this.tamanho_cria <= 8) && !(this.tamanho_cria > 16))
            {
                // if $this.especie == 3 :
                if (this.especie == 3)
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).steel16x , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "steel16x"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                else
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).steel16 , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "steel16"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                // $escala = $this.tamanho_cria / 16
                escala = this.tamanho_cria / 16;
                // $this.visual.transform.localScale.z = $escala
                auxi = escala;
                // Steel pieces use the same four buckets and the same divisors as wood, but
                // especie 3 picks the steel*x prefab variant, which matches the BX name prefix set
                // above. For example, especie 3 with a length of 14 gets steel16x scaled to 14/16
                // = 0.875 on z, while any other especie gets steel16 with the same factor.
                UnityEngine.Vector3 change_4 = this.visual.transform.localScale;
                change_4.z = auxi;
                // A fresh copy of localScale is read after the prefab choice, so the scale of
                // whichever variant was instantiated (steel16x or steel16) is the base that keeps
                // its x and y.
                this.visual.transform.localScale = change_4;
            }

            // if $this.tamanho_cria > 16 and $this.tamanho_cria <= 24 :
            if (!(this.tamanho_cria <= 16) && !(this.tamanho_cria > 24))
            {
                // if $this.especie == 3 :
                if (this.especie == 3)
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).steel24x , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "steel24x"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                else
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).steel24 , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "steel24"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                // $escala = $this.tamanho_cria / 24
                escala = this.tamanho_cria / 24;
                // $this.visual.transform.localScale.z = $escala
                auxi = escala;
                // The 16–24 steel bucket applies the factor tamanho_cria/24 to either steel24x or
                // steel24. A length of 18 gives 0.75 and a length of 24 gives exactly 1, since the
                // bucket's upper bound is inclusive.
                UnityEngine.Vector3 change_5 = this.visual.transform.localScale;
                change_5.z = auxi;
                this.visual.transform.localScale = change_5;
            }

            // if $this.tamanho_cria > 24 :
            if (!(this.tamanho_cria <= 24))
            {
                // if $this.especie == 3 :
                if (this.especie == 3)
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).steel32x , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "steel32x"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                else
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).steel32 , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "steel32"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                // $escala = $this.tamanho_cria / 32
                escala = this.tamanho_cria / 32;
                // $this.visual.transform.localScale.z = $escala
                auxi = escala;
                // Steel above 24 uses steel32x or steel32 with no upper bound on the factor. A
                // length of 48 doubles the prefab along z to 2.
                UnityEngine.Vector3 change_6 = this.visual.transform.localScale;
                change_6.z = auxi;
                this.visual.transform.localScale = change_6;
            }
        }

        // if $this.tipo_material == 6 :
        if (this.tipo_material == 6)
        {
            // $this.gameObject.name = "B-I" + $this.indice_barras
            this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("B-I", this.indice_barras);
            // if $this.especie == 3 : $this.gameObject.name = "BXI" + $this.indice_barras
            if (this.especie == 3)
                this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("BXI", this.indice_barras);
            // $this.renderer.material = $this.mat_ferro
            this.renderer.material = mat_ferro;
            // $escala as single = 0
            float escala = 0;
            // $auxi as single = 0
            float auxi = 0;
            // if $this.tamanho_cria <= 8 :
            if (!(this.tamanho_cria > 8))
                // if $this.especie == 3 :
                if (this.especie == 3)
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).steel8x , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "steel8x"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                else
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).iron8 , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "iron8"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));

            // if $this.tamanho_cria > 8 and $this.tamanho_cria <= 16 :
            if (!(this.tamanho_cria <= 8) && !(this.tamanho_cria > 16))
            {
                // if $this.especie == 3 :
                if (this.especie == 3)
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).steel16x , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "steel16x"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                else
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).iron16 , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "iron16"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                // $escala = $this.tamanho_cria / 16
                escala = this.tamanho_cria / 16;
                // $this.visual.transform.localScale.z = $escala
                auxi = escala;
                // Type 6 follows the steel layout, but the non-especie-3 pieces get iron prefabs.
                // Especie 3 pieces of type 6 still get the steel*x prefabs, so an X-type piece of
                // either type 2 or type 6 looks the same, and only the name prefix (BXS or BXI)
                // tells them apart. The factor here is tamanho_cria/16, so a length of 10 gives
                // 0.625.
                UnityEngine.Vector3 change_7 = this.visual.transform.localScale;
                change_7.z = auxi;
                this.visual.transform.localScale = change_7;
            }

            // if $this.tamanho_cria > 16 and $this.tamanho_cria <= 24 :
            if (!(this.tamanho_cria <= 16) && !(this.tamanho_cria > 24))
            {
                // if $this.especie == 3 :
                if (this.especie == 3)
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).steel24x , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "steel24x"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                else
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).iron24 , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "iron24"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                // $escala = $this.tamanho_cria / 24
                escala = this.tamanho_cria / 24;
                // $this.visual.transform.localScale.z = $escala
                auxi = escala;
                // Iron or steel x prefab for lengths above 16 up to 24, stretched by
                // tamanho_cria/24. A length of 21 gives 0.875.
                UnityEngine.Vector3 change_8 = this.visual.transform.localScale;
                change_8.z = auxi;
                this.visual.transform.localScale = change_8;
            }

            // if $this.tamanho_cria > 24 :
            if (!(this.tamanho_cria <= 24))
            {
                // if $this.especie == 3 :
                if (this.especie == 3)
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).steel32x , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "steel32x"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                else
                    // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).iron32 , $this.transform.position , $this.transform.rotation ) as GameObject
                    this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "iron32"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                // $escala = $this.tamanho_cria / 32
                escala = this.tamanho_cria / 32;
                // $this.visual.transform.localScale.z = $escala
                auxi = escala;
                // Iron or steel x prefab for lengths above 24. A length of 30 gives a factor of
                // 0.9375 and a length of 64 gives 2.
                UnityEngine.Vector3 change_9 = this.visual.transform.localScale;
                change_9.z = auxi;
                this.visual.transform.localScale = change_9;
            }
        }

        // if $this.tipo_material == 3 :
        if (this.tipo_material == 3)
        {
            // $this.gameObject.name = "CAB" + $this.indice_barras
            this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("CAB", this.indice_barras);
            // $this.especie = 5
            this.especie = 5;
            // $this.renderer.material = $this.mat_corda
            this.renderer.material = mat_corda;
            // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).cabo1 , $this.transform.position , $this.transform.rotation ) as GameObject
            this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "cabo1"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
            // $escala as single = $this.tamanho_cria / 4.9F
            float escala = this.tamanho_cria / 4.9F;
            // $this.visual.transform.localScale.z = $escala
            {
                // Cables use one prefab, cabo1, for every length instead of size buckets, so the z
                // factor grows linearly with length. A length of 4.9 keeps the prefab length, 9.8
                // gives 2.0 and 2.45 gives 0.5. This block also forces especie to 5 beforehand, so
                // the especie 3 weight cut and rigidbody step later in Start never apply to a
                // cable.
                float change_10 = escala;
                UnityEngine.Vector3 change_11 = this.visual.transform.localScale;
                change_11.z = change_10;
                this.visual.transform.localScale = change_11;
            }

            // $this.visual.transform.localScale.x = 1.9F
            {
                // The same read-modify-write of the scale struct, now for x. Each block reads
                // localScale again, so the z factor written just before is kept when x is
                // replaced.
                float change_12 = (float)(1.9F);
                UnityEngine.Vector3 change_13 = this.visual.transform.localScale;
                change_13.x = change_12;
                this.visual.transform.localScale = change_13;
            }

            // $this.visual.transform.localScale.y = 1.9F
            {
                // y is set in its own pass for the same reason, leaving the x and z written by the
                // two blocks above intact.
                float change_14 = (float)(1.9F);
                UnityEngine.Vector3 change_15 = this.visual.transform.localScale;
                change_15.y = change_14;
                this.visual.transform.localScale = change_15;
            }

        }

        // if $this.tipo_material == 4 or $this.tipo_material == 41 or $this.tipo_material == 42 or $this.tipo_material == 43 :
        if (this.tipo_material == 4 || this.tipo_material == 41 || this.tipo_material == 42 || this.tipo_material == 43)
        {
            // $this.tamanho_cria = $this.transform.localScale.x
            this.tamanho_cria = this.transform.localScale.x;
            // if $this.especie == 4 or $this.especie > 40 :
            if (this.especie == 4 || this.especie > 40)
            {
                // if $this.sub_tipo_material == 1 or $this.especie == 41 : $this.gameObject.name = "D-W" + $this.indice_barras
                if (this.sub_tipo_material == 1 || this.especie == 41)
                    this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("D-W", this.indice_barras);
                // if $this.sub_tipo_material == 2 or $this.especie == 42 : $this.gameObject.name = "D-S" + $this.indice_barras
                if (this.sub_tipo_material == 2 || this.especie == 42)
                    this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("D-S", this.indice_barras);
                // if $this.sub_tipo_material == 6 or $this.especie == 43 : $this.gameObject.name = "D-I" + $this.indice_barras
                if (this.sub_tipo_material == 6 || this.especie == 43)
                    this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("D-I", this.indice_barras);
                // $this.renderer.material = $this.mat_rua
                this.renderer.material = mat_rua;
                // $escala as single = 0
                float escala = 0;
                // $auxi as single = 0
                float auxi = 0;
                // if $this.tamanho_cria <= 8 :
                if (!(this.tamanho_cria > 8))
                    // if $this.sub_tipo_material == 1 or $this.especie == 41 :
                    if (this.sub_tipo_material == 1 || this.especie == 41)
                    {
                        // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).roadw8 , $this.transform.position , $this.transform.rotation ) as GameObject
                        this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "roadw8"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                        // $this.especie = 41
                        this.especie = 41;
                    }
                    else
                    {
                        // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).roads8 , $this.transform.position , $this.transform.rotation ) as GameObject
                        this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "roads8"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                        // $this.especie = 42
                        this.especie = 42;
                    }

                // if $this.tamanho_cria > 8 and $this.tamanho_cria <= 16 :
                if (!(this.tamanho_cria <= 8) && !(this.tamanho_cria > 16))
                {
                    // if $this.sub_tipo_material == 1 or $this.especie == 41 :
                    if (this.sub_tipo_material == 1 || this.especie == 41)
                    {
                        // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).roadw16 , $this.transform.position , $this.transform.rotation ) as GameObject
                        this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "roadw16"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                        // $this.especie = 41
                        this.especie = 41;
                    }
                    else
                    {
                        // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).roads16 , $this.transform.position , $this.transform.rotation ) as GameObject
                        this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "roads16"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                        // $this.especie = 42
                        this.especie = 42;
                    }
                    // $escala = $this.tamanho_cria / 16
                    escala = this.tamanho_cria / 16;
                    // $this.visual.transform.localScale.z = $escala
                    auxi = escala;
                    // Deck types read tamanho_cria from localScale.x, refreshed on entry to this
                    // branch, rather than from z. Every bucket rewrites especie: 41 when
                    // sub_tipo_material is 1 or especie was 41, otherwise 42. So a piece named
                    // D-I, from sub_tipo_material 6 or especie 43, gets the roads prefab and
                    // especie 42. The factor here is tamanho_cria/16, so x = 10 gives 0.625.
                    UnityEngine.Vector3 change_16 = this.visual.transform.localScale;
                    change_16.z = auxi;
                    this.visual.transform.localScale = change_16;
                }

                // if $this.tamanho_cria > 16 and $this.tamanho_cria <= 24 :
                if (!(this.tamanho_cria <= 16) && !(this.tamanho_cria > 24))
                {
                    // if $this.sub_tipo_material == 1 or $this.especie == 41 :
                    if (this.sub_tipo_material == 1 || this.especie == 41)
                    {
                        // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).roadw24 , $this.transform.position , $this.transform.rotation ) as GameObject
                        this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "roadw24"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                        // $this.especie = 41
                        this.especie = 41;
                    }
                    else
                    {
                        // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).roads24 , $this.transform.position , $this.transform.rotation ) as GameObject
                        this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "roads24"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                        // $this.especie = 42
                        this.especie = 42;
                    }
                    // $escala = $this.tamanho_cria / 24
                    escala = this.tamanho_cria / 24;
                    // $this.visual.transform.localScale.z = $escala
                    auxi = escala;
                    // Deck bucket above 16 up to 24, with roadw24 or roads24 and the same especie
                    // rewrite. For example, x = 18 gives 18/24 = 0.75. Since especie is already 41
                    // or 42 after any earlier bucket, only one bucket runs for a given length, and
                    // the rewrite comes from the value the piece entered with.
                    UnityEngine.Vector3 change_17 = this.visual.transform.localScale;
                    change_17.z = auxi;
                    this.visual.transform.localScale = change_17;
                }

                // if $this.tamanho_cria > 24 :
                if (!(this.tamanho_cria <= 24))
                {
                    // if $this.sub_tipo_material == 1 or $this.especie == 41 :
                    if (this.sub_tipo_material == 1 || this.especie == 41)
                    {
                        // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).roadw32 , $this.transform.position , $this.transform.rotation ) as GameObject
                        this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "roadw32"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                        // $this.especie = 41
                        this.especie = 41;
                    }
                    else
                    {
                        // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).roads32 , $this.transform.position , $this.transform.rotation ) as GameObject
                        this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "roads32"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                        // $this.especie = 42
                        this.especie = 42;
                    }
                    // $escala = $this.tamanho_cria / 32
                    escala = this.tamanho_cria / 32;
                    // $this.visual.transform.localScale.z = $escala
                    auxi = escala;
                    // Open-ended deck bucket with roadw32 or roads32. For example, x = 40 gives
                    // 1.25. Deck pieces with especie neither 4 nor above 40 skip all of these
                    // buckets, keep no new visual from this branch, and keep their original
                    // especie.
                    UnityEngine.Vector3 change_18 = this.visual.transform.localScale;
                    change_18.z = auxi;
                    this.visual.transform.localScale = change_18;
                }

                // if $this.visual :
                if ((bool)(UnityEngine.Object)this.visual)
                {
                    // $this.visual.transform.eulerAngles = $this.transform.eulerAngles
                    this.visual.transform.eulerAngles = this.transform.eulerAngles;
                    // $this.visual.transform.localScale = Vector3 ( 1 , 1 , 1 )
                    this.visual.transform.localScale = new UnityEngine.Vector3((float)1, (float)1, (float)1);
                }

            }
        }

        // if $this.tipo_material == 5 :
        if (this.tipo_material == 5)
        {
            // $this.tamanho = $this.transform.localScale.z
            this.tamanho = this.transform.localScale.z;
            // $this.tamanho_pistao = $this.tamanho / 2
            this.tamanho_pistao = this.tamanho / 2;
            // $this.move_motor = $this.tamanho_pistao * 0.6F
            this.move_motor = this.tamanho_pistao * 0.6F;
            // $this.gameObject.name = "PIS" + $this.indice_barras
            this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("PIS", this.indice_barras);
            // $escala as single = 0
            float escala = 0;
            // $auxi as single = 0
            float auxi = 0;
            // if $this.tamanho_cria <= 8 :
            if (!(this.tamanho_cria > 8))
                // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).pistao8 , $this.transform.position , $this.transform.rotation ) as GameObject
                this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "pistao8"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));

            // if $this.tamanho_cria > 8 and $this.tamanho_cria <= 16 :
            if (!(this.tamanho_cria <= 8) && !(this.tamanho_cria > 16))
            {
                // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).pistao16 , $this.transform.position , $this.transform.rotation ) as GameObject
                this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "pistao16"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                // $escala = $this.tamanho_cria / 16
                escala = this.tamanho_cria / 16;
                // $this.visual.transform.localScale.z = $escala
                auxi = escala;
                // The piston setup first derives tamanho from localScale.z, tamanho_pistao as half
                // of it and move_motor as 0.6 of that half: z = 10 gives 5 and then 3. The visual
                // comes from the pistao buckets, and here pistao16 gets tamanho_cria/16, so z = 12
                // gives 0.75. This branch assigns no renderer material.
                UnityEngine.Vector3 change_19 = this.visual.transform.localScale;
                change_19.z = auxi;
                this.visual.transform.localScale = change_19;
            }

            // if $this.tamanho_cria > 16 and $this.tamanho_cria <= 24 :
            if (!(this.tamanho_cria <= 16) && !(this.tamanho_cria > 24))
            {
                // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).pistao24 , $this.transform.position , $this.transform.rotation ) as GameObject
                this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "pistao24"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                // $escala = $this.tamanho_cria / 24
                escala = this.tamanho_cria / 24;
                // $this.visual.transform.localScale.z = $escala
                auxi = escala;
                // pistao24 is stretched by tamanho_cria/24, so a length of 22 gives about 0.917.
                // The move_motor value computed above does not depend on the bucket.
                UnityEngine.Vector3 change_20 = this.visual.transform.localScale;
                change_20.z = auxi;
                this.visual.transform.localScale = change_20;
            }

            // if $this.tamanho_cria > 24 :
            if (!(this.tamanho_cria <= 24))
            {
                // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).pistao32 , $this.transform.position , $this.transform.rotation ) as GameObject
                this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "pistao32"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
                // $escala = $this.tamanho_cria / 32
                escala = this.tamanho_cria / 32;
                // $this.visual.transform.localScale.z = $escala
                auxi = escala;
                // pistao32 for lengths above 24, with an unbounded factor. A length of 36 gives
                // 1.125.
                UnityEngine.Vector3 change_21 = this.visual.transform.localScale;
                change_21.z = auxi;
                this.visual.transform.localScale = change_21;
            }
        }

        // if $this.tipo_material == 7 :
        if (this.tipo_material == 7)
        {
            // $this.gameObject.name = "PIL" + $this.indice_barras
            this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("PIL", this.indice_barras);
            // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).concreto8 , $this.transform.position , $this.transform.rotation ) as GameObject
            this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "concreto8"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
            // $escala as single = $this.tamanho_cria / 8
            float escala = this.tamanho_cria / 8;
            // $this.visual.transform.localScale.z = $escala
            {
                // Type 7 uses the single concreto8 prefab scaled by tamanho_cria/8, so it behaves
                // like a cable rather than a bucketed piece. A length of 12 gives 1.5 and a length
                // of 4 gives 0.5. Later in Start its weight uses peso_material_concreto, and its
                // forca_quebra and torque_quebra are set to 0.
                float change_22 = escala;
                UnityEngine.Vector3 change_23 = this.visual.transform.localScale;
                change_23.z = change_22;
                this.visual.transform.localScale = change_23;
            }

        }

        // $this.tamanho = $this.transform.localScale.z
        this.tamanho = this.transform.localScale.z;
        // if $this.tipo_material == 8 :
        if (this.tipo_material == 8)
        {
            // $original as GameObject = GameObject.Find ( "SUS1" )
            UnityEngine.GameObject original = UnityEngine.GameObject.Find("SUS1");
            // if not $original : $this.gameObject.name = "SUS1"
            if (!(bool)(UnityEngine.Object)original)
                this.gameObject.name = "SUS1";
            else
                this.gameObject.name = "SUS2";

            // $this.especie = 8
            this.especie = 8;
            // $this.renderer.material = $this.mat_corda
            this.renderer.material = mat_corda;
            // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).cabo1 , $this.transform.position , $this.transform.rotation ) as GameObject
            this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "cabo1"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
            // $escala as single = $this.tamanho_cria / 5
            float escala = this.tamanho_cria / 5;
            // $this.visual.transform.localScale.z = $escala
            {
                // Type 8 takes the name SUS1 when GameObject.Find finds no active SUS1, otherwise
                // SUS2, so a second such piece gets SUS2 and any further one is also named SUS2.
                // The cabo1 visual is stretched by tamanho_cria/5, so a length of 10 gives 2. The
                // conecta1 and conecta2 copies below are made before Cria_suspension runs, so they
                // are already set when it is called.
                float change_24 = escala;
                UnityEngine.Vector3 change_25 = this.visual.transform.localScale;
                change_25.z = change_24;
                this.visual.transform.localScale = change_25;
            }

            // $this.visual.transform.localScale.x = 2
            {
                // The cross-section is widened to 2 on x. The copy-and-write-back form is needed
                // because localScale is a struct returned by value.
                float change_26 = (float)2;
                UnityEngine.Vector3 change_27 = this.visual.transform.localScale;
                change_27.x = change_26;
                this.visual.transform.localScale = change_27;
            }

            // $this.visual.transform.localScale.y = 2
            {
                // y is set to 2 as well, reading the vector again so that the x and z values above
                // survive.
                float change_28 = (float)2;
                UnityEngine.Vector3 change_29 = this.visual.transform.localScale;
                change_29.y = change_28;
                this.visual.transform.localScale = change_29;
            }

            // if $this.conecta1 : $this.conecta1_real = $this.conecta1
            if ((bool)(UnityEngine.Object)this.conecta1)
                this.conecta1_real = this.conecta1;
            // if $this.conecta2 : $this.conecta2_real = $this.conecta2
            if ((bool)(UnityEngine.Object)this.conecta2)
                this.conecta2_real = this.conecta2;
            // $this.Cria_suspension ()
            this.Cria_suspension();
        }

        // if $this.tipo_material == 20 :
        if (this.tipo_material == 20)
        {
            // $this.gameObject.name = "SUS" + $this.indice_barras
            this.gameObject.name = Boo.Lang.Runtime.RuntimeServices.op_Addition("SUS", this.indice_barras);
            // $this.especie = 8
            this.especie = 8;
            // $this.renderer.material = $this.mat_corda
            this.renderer.material = mat_corda;
            // $this.visual = Instantiate ( $this.globais.GetComponent ( "BGlobais" ).cabo1 , $this.transform.position , $this.transform.rotation ) as GameObject
            this.visual = (UnityEngine.GameObject)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)Boo.Lang.Runtime.RuntimeServices.Coerce(UnityScript.Lang.UnityRuntimeServices.GetProperty(this.globais.GetComponent("BGlobais"), "cabo1"), typeof(UnityEngine.Object)), this.transform.position, this.transform.rotation), typeof(UnityEngine.GameObject));
            // $escala as single = $this.tamanho_cria / 5 + 1
            float escala = this.tamanho_cria / 5 + 1;
            // $this.visual.transform.localScale.z = $escala
            {
                // Type 20 uses the same cable prefab, but with the factor tamanho_cria/5 + 1, one
                // unit longer than type 8 for the same length: 10 gives 3 instead of 2, and a
                // length of 0 still gives 1. Unlike type 8, it keeps the SUS name with the counter
                // appended and does not call Cria_suspension.
                float change_30 = escala;
                UnityEngine.Vector3 change_31 = this.visual.transform.localScale;
                change_31.z = change_30;
                this.visual.transform.localScale = change_31;
            }

            // $this.visual.transform.localScale.x = 2
            {
                // x becomes 2 here. The shared visual block near the end sets x and y again for
                // type 20.
                float change_32 = (float)2;
                UnityEngine.Vector3 change_33 = this.visual.transform.localScale;
                change_33.x = change_32;
                this.visual.transform.localScale = change_33;
            }

            // $this.visual.transform.localScale.y = 2
            {
                // y becomes 2, read and written back separately from x for the same struct reason.
                float change_34 = (float)2;
                UnityEngine.Vector3 change_35 = this.visual.transform.localScale;
                change_35.y = change_34;
                this.visual.transform.localScale = change_35;
            }

            // if $this.conecta1 : $this.conecta1_real = $this.conecta1
            if ((bool)(UnityEngine.Object)this.conecta1)
                this.conecta1_real = this.conecta1;
            // if $this.conecta2 : $this.conecta2_real = $this.conecta2
            if ((bool)(UnityEngine.Object)this.conecta2)
                this.conecta2_real = this.conecta2;
        }

        // if $this.tipo_material == 1 : $this.peso_calculado = $this.transform.localScale.z * ( $this.peso_material_madeira / 1 )
        if (this.tipo_material == 1)
        {
            // Weight is the piece's z scale times the wood weight per unit, and dividing by 1
            // leaves the value unchanged. A z of 16 with peso_material_madeira 3 gives 48. For
            // type 1 this z equals tamanho_cria, since tamanho_cria came from z for types other
            // than 4 and those above 40. The break force and break torque are copied from the wood
            // fields in the same step.
            this.peso_calculado = this.transform.localScale.z * (this.peso_material_madeira / 1);
            this.forca_quebra = this.forca_quebra_madeira;
            this.torque_quebra = this.torque_quebra_madeira;
        }

        // if $this.tipo_material == 2 : $this.peso_calculado = $this.transform.localScale.z * ( $this.peso_material_aco / 1 )
        if (this.tipo_material == 2)
        {
            // Steel uses the aco weight and limits. A z of 8 with peso_material_aco 5 gives 40.
            // forca_quebra and torque_quebra take the aco values, not the ferro ones used by types
            // 5 and 6.
            this.peso_calculado = this.transform.localScale.z * (this.peso_material_aco / 1);
            this.forca_quebra = this.forca_quebra_aco;
            this.torque_quebra = this.torque_quebra_aco;
        }

        // if $this.tipo_material == 3 :
        if (this.tipo_material == 3)
        {
            // $this.peso_calculado = $this.transform.localScale.z * ( $this.peso_material_corda / 1 )
            this.peso_calculado = this.transform.localScale.z * (this.peso_material_corda / 1);
            // Cable limits come from the corda fields. The weight above is taken from z before x
            // and y are reset below, so the reset does not change the mass.
            this.forca_quebra = this.forca_quebra_corda;
            this.torque_quebra = this.torque_quebra_corda;
            // $this.transform.localScale.x = 1
            {
                // The piece's own transform is flattened to 1 on x, after tamanho_cria, the visual
                // scale and the weight have been taken from z. Because of this, the later
                // transform.localScale.x > 32 check in the shared visual block is always false for
                // type 3.
                float change_36 = (float)1;
                UnityEngine.Vector3 change_37 = this.transform.localScale;
                change_37.x = change_36;
                this.transform.localScale = change_37;
            }

            // $this.transform.localScale.y = 1
            {
                // y is reset to 1 on the piece itself in a separate read-modify-write, keeping the
                // x just written and the original z.
                float change_38 = (float)1;
                UnityEngine.Vector3 change_39 = this.transform.localScale;
                change_39.y = change_38;
                this.transform.localScale = change_39;
            }

        }

        // if $this.tipo_material == 4 :
        if (this.tipo_material == 4)
        {
            // $this.peso_calculado = $this.transform.localScale.x * ( $this.peso_material_deck / 1 )
            this.peso_calculado = this.transform.localScale.x * (this.peso_material_deck / 1);
            // if $this.transform.localScale.z > 48 : $this.peso_calculado = $this.peso_calculado + ( $this.transform.localScale.z - 48 ) * ( $this.peso_material_deck / 1 )
            if (!(this.transform.localScale.z <= 48))
                this.peso_calculado = this.peso_calculado + (this.transform.localScale.z - 48) * (this.peso_material_deck / 1);
            // Deck weight uses x, not z, and adds an extra charge for every unit of z beyond 48.
            // With x = 20, z = 60 and peso_material_deck 2, the weight is 20·2 + (60−48)·2 = 64.
            // With z = 48 or less only the x term counts. Break limits come from the deck fields.
            this.forca_quebra = this.forca_quebra_deck;
            this.torque_quebra = this.torque_quebra_deck;
        }

        // if $this.tipo_material == 5 : $this.peso_calculado = $this.transform.localScale.z * ( $this.peso_material_ferro / 1 )
        if (this.tipo_material == 5)
        {
            // Type 5 weight and limits use the ferro fields. A z of 10 with peso_material_ferro 4
            // gives 40.
            this.peso_calculado = this.transform.localScale.z * (this.peso_material_ferro / 1);
            this.forca_quebra = this.forca_quebra_ferro;
            this.torque_quebra = this.torque_quebra_ferro;
        }

        // if $this.tipo_material == 6 : $this.peso_calculado = $this.transform.localScale.z * ( $this.peso_material_ferro / 1 )
        if (this.tipo_material == 6)
        {
            // Type 6 shares the ferro weight and limits with type 5, so iron and piston pieces of
            // the same z weigh the same and break at the same force and torque, even though their
            // visuals differ.
            this.peso_calculado = this.transform.localScale.z * (this.peso_material_ferro / 1);
            this.forca_quebra = this.forca_quebra_ferro;
            this.torque_quebra = this.torque_quebra_ferro;
        }

        // if $this.tipo_material == 7 :
        if (this.tipo_material == 7)
        {
            // $this.peso_calculado = $this.transform.localScale.z * ( $this.peso_material_concreto / 1 )
            this.peso_calculado = this.transform.localScale.z * (this.peso_material_concreto / 1);
            // $this.forca_quebra = 0
            this.forca_quebra = 0;
            // $this.torque_quebra = 0
            this.torque_quebra = 0;
        }

        // if $this.tipo_material == 8 :
        if (this.tipo_material == 8)
        {
            // $this.peso_calculado = $this.transform.localScale.z * $this.peso_material_suspension_fake
            this.peso_calculado = this.transform.localScale.z * this.peso_material_suspension_fake;
            // $this.forca_quebra = $this.forca_quebra_suspension
            this.forca_quebra = this.forca_quebra_suspension;
            // $this.torque_quebra = $this.torque_quebra_suspension
            this.torque_quebra = this.torque_quebra_suspension;
        }

        // if $this.tipo_material == 20 :
        if (this.tipo_material == 20)
        {
            // $this.peso_calculado = $this.transform.localScale.z * $this.peso_material_suspension_fake
            this.peso_calculado = this.transform.localScale.z * this.peso_material_suspension_fake;
            // $this.forca_quebra = 30
            this.forca_quebra = 30;
            // $this.torque_quebra = 10
            this.torque_quebra = 10;
        }

        // if $this.especie == 3 : $this.peso_calculado = $this.peso_calculado * 0.8F
        if (this.especie == 3)
            this.peso_calculado = this.peso_calculado * 0.8F;

        // $this.collider.isTrigger = true
        this.collider.isTrigger = true;
        // $this.collider.size.x = 2
        {
            // this.collider is the base Collider type, which has no size member, so size is read
            // and written by name at runtime; the collider actually attached must expose a size
            // property. GetProperty returns the Vector3 boxed, SetProperty changes x in that box,
            // and PropagateValueTypeChanges writes the box back to collider.size. Without that
            // last step the change would stay in the local copy. These three blocks set 2, 2, 1
            // for every piece that reaches this point.
            float change_40 = (float)2;
            object change_41 = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.collider, "size");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(change_41, "x", change_40);
            UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.collider, "size", change_41) });
        }

        // $this.collider.size.y = 2
        {
            // y is set to 2 with the same boxed get, change and propagate sequence. Each block
            // fetches size again, so the x written above is preserved.
            float change_42 = (float)2;
            object change_43 = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.collider, "size");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(change_43, "y", change_42);
            UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.collider, "size", change_43) });
        }

        // $this.collider.size.z = 1
        {
            // z is set to 1. All three defaults are applied before the especie check below, which
            // replaces them for road pieces.
            float change_44 = (float)1;
            object change_45 = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.collider, "size");
            Boo.Lang.Runtime.RuntimeServices.SetProperty(change_45, "z", change_44);
            UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.collider, "size", change_45) });
        }

        // if $this.especie == 4 or $this.especie > 40 :
        if (this.especie == 4 || this.especie > 40)
        {
            // $this.collider.size.x = 1
            {
                // This override applies to especie 4 and to any especie above 40, which covers the
                // 41 and 42 that the deck branch writes. Those pieces end with a 1 × 1 × 1.1
                // trigger instead of 2 × 2 × 1.
                float change_46 = (float)1;
                object change_47 = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.collider, "size");
                Boo.Lang.Runtime.RuntimeServices.SetProperty(change_47, "x", change_46);
                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.collider, "size", change_47) });
            }

            // $this.collider.size.y = 1
            {
                // y is set to 1 for the same especie group, using a fresh boxed copy of size.
                float change_48 = (float)1;
                object change_49 = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.collider, "size");
                Boo.Lang.Runtime.RuntimeServices.SetProperty(change_49, "y", change_48);
                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.collider, "size", change_49) });
            }

            // $this.collider.size.z = 1.1F
            {
                // z is set to 1.1, slightly longer than the default of 1, for this especie group
                // only.
                float change_50 = 1.1F;
                object change_51 = UnityScript.Lang.UnityRuntimeServices.GetProperty(this.collider, "size");
                Boo.Lang.Runtime.RuntimeServices.SetProperty(change_51, "z", change_50);
                UnityScript.Lang.UnityRuntimeServices.PropagateValueTypeChanges(new UnityScript.Lang.UnityRuntimeServices.ValueTypeChange[] { new UnityScript.Lang.UnityRuntimeServices.MemberValueTypeChange(this.collider, "size", change_51) });
            }

        }

        // if $this.tipo_material != 4 and $this.tipo_material < 40 and $this.grid_mudou == 0 :
        if (this.tipo_material != 4 && this.tipo_material < 40 && this.grid_mudou == 0)
        {
            // $this.areac_obj = GameObject.Find ( "AreaC" )
            this.areac_obj = UnityEngine.GameObject.Find("AreaC");
            // $dentro_feio as single = 0.7F
            float dentro_feio = 0.7F;
            // if $this.transform.position.x >= $this.carros_min.x and $this.transform.position.x <= $this.carros_max.x and $this.transform.position.y >= $this.carros_min.y and $this.transform.position.y <= $this.carros_max.y and $this.transform.position.z >= $this.carros_min.z and $this.transform.position.z <= $this.carros_max.z :
            if (!(this.transform.position.x < this.carros_min.x))
                if (!(this.transform.position.x > this.carros_max.x))
                    if (!(this.transform.position.y < this.carros_min.y))
                        if (!(this.transform.position.y > this.carros_max.y))
                            if (!(this.transform.position.z < this.carros_min.z))
                                if (!(this.transform.position.z > this.carros_max.z))
                                {
                                    // if $this.areac_obj : $this.areac_obj.renderer.material.color.a = $dentro_feio
                                    if ((bool)(UnityEngine.Object)this.areac_obj)
                                    {
                                        // The position test is inclusive on all six bounds, so a
                                        // piece lying exactly on carros_max.x still counts as
                                        // inside. For such a piece the AreaC material alpha is set
                                        // to 0.7, the piece is logged and destroyed, and Start
                                        // returns before the collider setup, the AudioSource and
                                        // the conecta copies. The visual is destroyed separately
                                        // because it is parented to this transform only later in
                                        // Start, so destroying the piece alone would not take the
                                        // visual with it.
                                        float change_52 = dentro_feio;
                                        UnityEngine.Color change_53 = this.areac_obj.renderer.material.color;
                                        change_53.a = change_52;
                                        this.areac_obj.renderer.material.color = change_53;
                                    }

                                    // Debug.Log ( "** PECA AREA CARROS : ** : " + $this.gameObject.name )
                                    UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("** PECA AREA CARROS : ** : ", this.gameObject.name));
                                    // Destroy ( $this.gameObject )
                                    UnityEngine.Object.Destroy((UnityEngine.Object)this.gameObject);
                                    // if $this.visual : Destroy ( $this.visual )
                                    if ((bool)(UnityEngine.Object)this.visual)
                                        UnityEngine.Object.Destroy((UnityEngine.Object)this.visual);
                                    // return
                                    return;
                                }

        }

        // if $this.especie == 3 :
        if (this.especie == 3)
        {
            // $this.gameObject.AddComponent ( Rigidbody )
            this.gameObject.AddComponent(typeof(UnityEngine.Rigidbody));
            // $this.rigidbody.useGravity = false
            this.rigidbody.useGravity = false;
            // $hit# as RaycastHit
            UnityEngine.RaycastHit hit = default(UnityEngine.RaycastHit);
            // if $this.rigidbody.SweepTest ( $this.transform.forward , $hit# , 10 ) : Debug.Log ( "****************** DETECT SWEEP RIGID test AreaC" )
            if (this.rigidbody.SweepTest(this.transform.forward, out hit, (float)10))
                UnityEngine.Debug.Log("****************** DETECT SWEEP RIGID test AreaC");
        }

        // if $this.tipo_material == 4 :
        if (this.tipo_material == 4)
            // $this.Testa_deck ()
            this.Testa_deck();

        // if $this.visual :
        if ((bool)(UnityEngine.Object)this.visual)
        {
            // $this.renderer.enabled = false
            this.renderer.enabled = false;
            // $this.visual.transform.eulerAngles = $this.transform.eulerAngles
            this.visual.transform.eulerAngles = this.transform.eulerAngles;
            // if $this.tipo_material != 4 :
            if (this.tipo_material != 4)
            {
                // $this.visual.transform.localScale.x = 2
                {
                    // For every type except 4, the visual's cross-section is first set to 2 by 2.
                    // The type-specific blocks below raise it to 3 or 4 for some types, so their
                    // order matters. The parent is assigned only after all these writes, and Unity
                    // keeps an object's world scale when its parent changes, so these values act
                    // as world-space sizes rather than sizes relative to the piece.
                    float change_54 = (float)2;
                    UnityEngine.Vector3 change_55 = this.visual.transform.localScale;
                    change_55.x = change_54;
                    this.visual.transform.localScale = change_55;
                }

                // $this.visual.transform.localScale.y = 2
                {
                    // y is set to 2 in its own read-modify-write so the x just written is kept.
                    float change_56 = (float)2;
                    UnityEngine.Vector3 change_57 = this.visual.transform.localScale;
                    change_57.y = change_56;
                    this.visual.transform.localScale = change_57;
                }

                // if $this.transform.localScale.x > 32 : $this.visual.transform.localScale.x = $this.tamanho_cria / 32
                if (!(this.transform.localScale.x <= 32))
                {
                    // The test reads the piece's x scale, but the value written is
                    // tamanho_cria/32. For types above 40 both come from x, so x = 48 gives 1.5.
                    // For types whose tamanho_cria came from z, the result depends on z: x = 40
                    // with z = 20 gives 0.625. Pieces with x at 32 or less keep the 2 set above.
                    float change_58 = this.tamanho_cria / 32;
                    UnityEngine.Vector3 change_59 = this.visual.transform.localScale;
                    change_59.x = change_58;
                    this.visual.transform.localScale = change_59;
                }

            }

            // if $this.tipo_material == 3 :
            if (this.tipo_material == 3)
            {
                // $this.visual.transform.localScale.x = 3
                {
                    // Type 3 replaces the default x of 2 with 3. It must come after the shared
                    // default block, or that block would overwrite it.
                    float change_60 = (float)3;
                    UnityEngine.Vector3 change_61 = this.visual.transform.localScale;
                    change_61.x = change_60;
                    this.visual.transform.localScale = change_61;
                }

                // $this.visual.transform.localScale.y = 3
                {
                    // The cable's y is likewise set to 3 after the default of 2.
                    float change_62 = (float)3;
                    UnityEngine.Vector3 change_63 = this.visual.transform.localScale;
                    change_63.y = change_62;
                    this.visual.transform.localScale = change_63;
                }

            }

            // if $this.tipo_material == 4 :
            if (this.tipo_material == 4)
            {
                // if $this.transform.localScale.x > 32 : $this.visual.transform.localScale.x = $this.tamanho_cria / 32
                if (!(this.transform.localScale.x <= 32))
                {
                    // Decks skipped the default 2-by-2 block, so their x stays at the prefab's own
                    // value unless the piece is wider than 32 on x. A deck 64 wide gets 64/32 = 2.
                    // For type 4, tamanho_cria and the test both come from x.
                    float change_64 = this.tamanho_cria / 32;
                    UnityEngine.Vector3 change_65 = this.visual.transform.localScale;
                    change_65.x = change_64;
                    this.visual.transform.localScale = change_65;
                }

                // $this.visual.transform.localScale.z = $this.largura_ponte / 48
                {
                    // The deck visual's depth follows the bridge width from BGlobais rather than
                    // the piece's own z. largura_ponte 96 gives 2 and 24 gives 0.5.
                    float change_66 = this.largura_ponte / 48;
                    UnityEngine.Vector3 change_67 = this.visual.transform.localScale;
                    change_67.z = change_66;
                    this.visual.transform.localScale = change_67;
                }

            }

            // if $this.tipo_material == 5 :
            if (this.tipo_material == 5)
            {
                // $this.visual.transform.localScale.x = 3
                {
                    // The piston visual's x is set to 3, overriding the default 2 from the block
                    // above.
                    float change_68 = (float)3;
                    UnityEngine.Vector3 change_69 = this.visual.transform.localScale;
                    change_69.x = change_68;
                    this.visual.transform.localScale = change_69;
                }

                // $this.visual.transform.localScale.y = 3
                {
                    // The piston visual's y is set to 3, so its cross-section is 3 by 3.
                    float change_70 = (float)3;
                    UnityEngine.Vector3 change_71 = this.visual.transform.localScale;
                    change_71.y = change_70;
                    this.visual.transform.localScale = change_71;
                }

            }

            // if $this.tipo_material == 7 :
            if (this.tipo_material == 7)
            {
                // $this.visual.transform.localScale.x = 3
                {
                    // The type 7 visual's x is set to 3, again after and over the default 2.
                    float change_72 = (float)3;
                    UnityEngine.Vector3 change_73 = this.visual.transform.localScale;
                    change_73.x = change_72;
                    this.visual.transform.localScale = change_73;
                }

                // $this.visual.transform.localScale.y = 3
                {
                    // The type 7 visual's y is set to 3, giving it the same cross-section as a
                    // piston.
                    float change_74 = (float)3;
                    UnityEngine.Vector3 change_75 = this.visual.transform.localScale;
                    change_75.y = change_74;
                    this.visual.transform.localScale = change_75;
                }

            }

            // if $this.tipo_material == 20 :
            if (this.tipo_material == 20)
            {
                // $this.visual.transform.localScale.x = 4
                {
                    // Type 20 gets the widest cross-section in Start, 4 on x, replacing both the 2
                    // from its own branch and the shared default.
                    float change_76 = (float)4;
                    UnityEngine.Vector3 change_77 = this.visual.transform.localScale;
                    change_77.x = change_76;
                    this.visual.transform.localScale = change_77;
                }

                // $this.visual.transform.localScale.y = 4
                {
                    // Type 20's y is set to 4. The visual is then parented, moved to layer 10, and
                    // its first child renderer is kept in visual_renderer.
                    float change_78 = (float)4;
                    UnityEngine.Vector3 change_79 = this.visual.transform.localScale;
                    change_79.y = change_78;
                    this.visual.transform.localScale = change_79;
                }

            }

            // $this.visual.transform.parent = $this.transform
            this.visual.transform.parent = this.transform;
            // $this.visual.gameObject.layer = 10
            this.visual.gameObject.layer = 10;
            // $visual_renderer as Renderer = visual.GetComponentInChildren ( typeof(Renderer) )
            UnityEngine.Renderer visual_renderer = (UnityEngine.Renderer)this.visual.GetComponentInChildren(typeof(UnityEngine.Renderer));
            // $visual_renderer.gameObject.layer = 10
            visual_renderer.gameObject.layer = 10;
            // $this.visual_renderer = visual_renderer
            this.visual_renderer = visual_renderer;
        }

        // if $nome_save.length > 0 : $this.gameObject.name = $nome_save
        if (UnityScript.Lang.Extensions.get_length(this.nome_save) > 0)
            this.gameObject.name = this.nome_save;

        // $this.cor_original = $this.renderer.material.color
        this.cor_original = this.renderer.material.color;
        // $auxi# as single = $this.cor_normal
        float auxi_cor = this.cor_normal;
        // $this.renderer.material.color.r = $auxi#
        {
            // The color is stored in cor_original before any tint, so it keeps the material's
            // untinted color. Reading renderer.material gives this renderer its own material
            // instance, so the tint changes only this piece. Red is set to cor_normal.
            float change_80 = auxi_cor;
            UnityEngine.Color change_81 = this.renderer.material.color;
            change_81.r = change_80;
            this.renderer.material.color = change_81;
        }

        // $auxi# = $this.cor_normal
        auxi_cor = this.cor_normal;
        // $this.renderer.material.color.g = $auxi#
        {
            // Green is set to the same cor_normal value, read from the current color again so the
            // red just written is kept.
            float change_82 = auxi_cor;
            UnityEngine.Color change_83 = this.renderer.material.color;
            change_83.g = change_82;
            this.renderer.material.color = change_83;
        }

        // $auxi# = $this.cor_normal
        auxi_cor = this.cor_normal;
        // $this.renderer.material.color.b = $auxi#
        {
            // Blue completes the grey tint, and alpha is never touched. With cor_normal 0.6, a
            // color (1, 0.5, 0.2, 0.9) becomes (0.6, 0.6, 0.6, 0.9). The finished color is then
            // copied to visual_renderer when one exists, so the visible prefab shows the same tint
            // even though the piece's own renderer is disabled.
            float change_84 = auxi_cor;
            UnityEngine.Color change_85 = this.renderer.material.color;
            change_85.b = change_84;
            this.renderer.material.color = change_85;
        }

        // if $this.visual_renderer : $this.visual_renderer.material.color = $this.renderer.material.color
        if ((bool)(UnityEngine.Object)this.visual_renderer)
            this.visual_renderer.material.color = this.renderer.material.color;

        // if $this.conecta1 : $this.conecta1_real = $this.conecta1
        if ((bool)(UnityEngine.Object)this.conecta1)
            this.conecta1_real = this.conecta1;
        // if $this.conecta2 : $this.conecta2_real = $this.conecta2
        if ((bool)(UnityEngine.Object)this.conecta2)
            this.conecta2_real = this.conecta2;
        // if $this.conecta3 : $this.conecta3_real = $this.conecta3
        if ((bool)(UnityEngine.Object)this.conecta3)
            this.conecta3_real = this.conecta3;
        // if $this.conecta4 : $this.conecta4_real = $this.conecta4
        if ((bool)(UnityEngine.Object)this.conecta4)
            this.conecta4_real = this.conecta4;

        // unless $this.audio : $this.gameObject.AddComponent ( "AudioSource" )
        if (!(bool)(UnityEngine.Object)this.audio)
            this.gameObject.AddComponent("AudioSource");
        // $this.audio.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic
        this.audio.velocityUpdateMode = UnityEngine.AudioVelocityUpdateMode.Dynamic;
        // $this.audio.dopplerLevel = 0
        this.audio.dopplerLevel = (float)0;

        // if $this.especie == 2 :
        if (this.especie == 2)
        {
            // $point1 as Vector3
            UnityEngine.Vector3 point1 = default(UnityEngine.Vector3);
            // $comp as single = $this.tamanho_cria / 2
            float comp = this.tamanho_cria / 2;
            // $point1 = $this.transform.TransformPoint(0,0,-0.5F)
            point1 = this.transform.TransformPoint(new UnityEngine.Vector3((float)0, (float)0, (float)-0.5F));
            // if Vector3.Distance ( $point1 , $conecta1.transform.position ) > Vector3.Distance ( $point1 , $conecta2.transform.position ) :
            if (UnityEngine.Vector3.Distance(point1, this.conecta1.transform.position) > UnityEngine.Vector3.Distance(point1, this.conecta2.transform.position))
            {
                // Debug.Log ( "TALO : JUNTAS VIRADAS ? " + $this.gameObject.name + " ====== DESVIREI" )
                UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TALO : JUNTAS VIRADAS ? ", this.gameObject.name), " ====== DESVIREI"));
                // $aux# as GameObject = $conecta1
                UnityEngine.GameObject aux = this.conecta1;
                // $conecta1 = $conecta2
                this.conecta1 = this.conecta2;
                // $conecta2 = $aux#
                this.conecta2 = aux;
                // if $this.conecta1 : $this.conecta1_real = $this.conecta1
                if ((bool)(UnityEngine.Object)this.conecta1)
                    this.conecta1_real = this.conecta1;
                // if $this.conecta2 : $this.conecta2_real = $this.conecta2
                if ((bool)(UnityEngine.Object)this.conecta2)
                    this.conecta2_real = this.conecta2;
            }

        }
    }
}
