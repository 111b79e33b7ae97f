/*
 * Turns a finished suspension into ordinary pieces and checks whether pieces placed in the build
 * should stay, be removed or be merged with a piece that already spans the same two connections.
 * The suspension step freezes the physics of its in-between pieces and joints, snaps each
 * in-between piece to the grid and swaps its segment script for BAncora. It then gives each joint
 * its own BPeca, tags every new object with a freshly incremented global group number, registers
 * each one with the cursor's undo list and destroys the suspension object. Merging works through
 * the shared fields uni_objeto, unificada and em_selecao: one side deactivates a duplicate and
 * passes selection to the matching piece, the other reactivates it and takes selection back.
 * Component fields are read and written by name at runtime, so they must exist on the named
 * components.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

public partial class BPeca : MonoBehaviour
{
    public virtual void Finaliza_suspension(
    )
    {
        // Increments BGlobais.susp_grupo before reading it back, so every anchor and piece made in
        // this call shares the new group value rather than the previous one.
        RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "susp_grupo", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "susp_grupo"), 1));
        object myganchos_grupo = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "susp_grupo");
        float sdividido = 0;
        // Grid step used to snap anchor x positions to multiples of 8.
        int tamanho = 8;
        Vector3 pos = new Vector3(  );
        audio.clip = som_suspension;
        audio.Play();
        {
            // Every loop is bounded by joints.Length but the first and third index entre_juntas,
            // so entre_juntas must have at least as many elements as joints.
            int i = 0;
            while (i < joints.Length)
            {
                GameObject entre = entre_juntas[i];
                // Unity's bool conversion skips entries that are null or already destroyed.
                if (((bool)(entre)))
                {
                    // Makes the in-between piece kinematic and asleep so physics stops moving it
                    // while the third loop repositions it.
                    entre.rigidbody.isKinematic = true;
                    entre.rigidbody.Sleep();
                    entre.rigidbody.constraints = RigidbodyConstraints.None;
                    entre.rigidbody.mass = 0.1f;
                }
                
                checked
                {
                    ++i;
                }
            }
        }
        {
            int i = 0;
            while (i < joints.Length)
            {
                GameObject junta = joints[i];
                if (((bool)(junta)))
                {
                    // Joints are frozen the same way; their segments are updated and stripped of
                    // physics in the fourth loop.
                    junta.rigidbody.isKinematic = true;
                    junta.rigidbody.Sleep();
                }
                
                checked
                {
                    ++i;
                }
            }
        }
        {
            int i = 0;
            while (i < joints.Length)
            {
                GameObject seg_ancora = entre_juntas[i];
                if (((bool)(seg_ancora)))
                {
                    seg_ancora.transform.rotation = Quaternion.identity;
                    // Rounds x to the nearest multiple of tamanho: x = 13 gives 13 / 8 = 1.625,
                    // rounds to 2, so pos.x = 16.
                    sdividido = seg_ancora.transform.position.x/tamanho;
                    pos.x = Mathf.Round(sdividido)*tamanho;
                    // Lowers y by 2 * (1 - meio_fator), using dynamic operators because meio_fator
                    // is read by name: y = 5 with meio_fator 0.5 gives 5 - 1 = 4.
                    object altura = RuntimeServices.InvokeBinaryOperator("op_Subtraction", seg_ancora.transform.position.y, RuntimeServices.InvokeBinaryOperator("op_Multiply", 2, RuntimeServices.InvokeBinaryOperator("op_Subtraction", 1, UnityRuntimeServices.GetProperty(seg_ancora.GetComponent("BSegancora"), "meio_fator"))));
                    Vector3 pos_ancora = seg_ancora.transform.position;
                    pos_ancora.y = RuntimeServices.UnboxSingle(altura);
                    // This write only serves to feed the next line; pos overwrites the whole
                    // position two lines later.
                    seg_ancora.transform.position = pos_ancora;
                    // Floors the lowered height, e.g. 4.3 becomes 4, and takes z from the
                    // suspension object so the anchor lies in its plane.
                    pos.y = Mathf.FloorToInt(seg_ancora.transform.position.y);
                    pos.z = this.transform.position.z;
                    seg_ancora.transform.position = pos;
                    seg_ancora.rigidbody.drag = 0.0f;
                    seg_ancora.rigidbody.angularDrag = 0.05f;
                    seg_ancora.transform.eulerAngles = new Vector3(0, 0, 0);
                    // The new BAncora copies meu_mirror from BSegancora before that component is
                    // destroyed, so the copy has to come first.
                    seg_ancora.AddComponent("BAncora");
                    RuntimeServices.SetProperty(seg_ancora.GetComponent("BAncora"), "meu_mirror", UnityRuntimeServices.GetProperty(seg_ancora.GetComponent("BSegancora"), "meu_mirror"));
                    RuntimeServices.SetProperty(seg_ancora.GetComponent("BAncora"), "susp_grupo", myganchos_grupo);
                    Component segancora = seg_ancora.GetComponent("BSegancora");
                    GameObject.Destroy(((UnityEngine.Object)(segancora)));
                    // Registers the converted anchor with the cursor so the conversion can be
                    // undone.
                    UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[]{seg_ancora}, typeof(MonoBehaviour));
                }
                
                checked
                {
                    ++i;
                }
            }
        }
        {
            int i = 0;
            while (i < joints.Length)
            {
                GameObject sus_seg = joints[i];
                if (((bool)(sus_seg)))
                {
                    // Atualiza_segmento runs before Remove_fisica on each joint's BSegsus, both
                    // invoked by name.
                    UnityRuntimeServices.Invoke(sus_seg.GetComponent("BSegsus"), "Atualiza_segmento", new object[0], typeof(MonoBehaviour));
                    UnityRuntimeServices.Invoke(sus_seg.GetComponent("BSegsus"), "Remove_fisica", new object[0], typeof(MonoBehaviour));
                }
                
                checked
                {
                    ++i;
                }
            }
        }
        {
            int i = 0;
            while (i < joints.Length)
            {
                GameObject the_seg = joints[i];
                if (((bool)(the_seg)))
                {
                    the_seg.AddComponent("BPeca");
                    // The connections are crossed: conecta1 takes entre_junta2 and conecta2 takes
                    // entre_junta1.
                    RuntimeServices.SetProperty(((object)(the_seg.GetComponent("BPeca"))), "conecta1", UnityRuntimeServices.GetProperty(the_seg.GetComponent("BSegsus"), "entre_junta2"));
                    RuntimeServices.SetProperty(((object)(the_seg.GetComponent("BPeca"))), "conecta2", UnityRuntimeServices.GetProperty(the_seg.GetComponent("BSegsus"), "entre_junta1"));
                    RuntimeServices.SetProperty(((object)(the_seg.GetComponent("BPeca"))), "tipo_material", 20);
                    // Piece length comes from the joint's current z scale.
                    RuntimeServices.SetProperty(((object)(the_seg.GetComponent("BPeca"))), "tamanho_cria", the_seg.transform.localScale.z);
                    RuntimeServices.SetProperty(((object)(the_seg.GetComponent("BPeca"))), "especie", 1);
                    RuntimeServices.SetProperty(((object)(the_seg.GetComponent("BPeca"))), "meu_mirror", UnityRuntimeServices.GetProperty(the_seg.GetComponent("BSegsus"), "meu_mirror"));
                    RuntimeServices.SetProperty(((object)(the_seg.GetComponent("BPeca"))), "susp_grupo", myganchos_grupo);
                    Component segsus = the_seg.GetComponent("BSegsus");
                    // BSegsus is destroyed only after all its values have been copied into the new
                    // BPeca.
                    GameObject.Destroy(((UnityEngine.Object)(segsus)));
                    UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[]{the_seg}, typeof(MonoBehaviour));
                }
                
                checked
                {
                    ++i;
                }
            }
        }
        // Clears the suspension mode on both the cursor and the globals and sets sem_clic on the
        // cursor, then destroys this suspension object.
        RuntimeServices.SetProperty(cursor_obj.GetComponent("BCursor"), "muda_suspension", 0);
        RuntimeServices.SetProperty(cursor_obj.GetComponent("BCursor"), "sem_clic", 1);
        RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "muda_suspension", 0);
        GameObject.Destroy(((UnityEngine.Object)(gameObject)));
    }
    public virtual void Checa_juntas(
    )
    {
        {
            // Pieces with especie or tipo_material 7 are never removed here, whatever their
            // connections are.
            if (especie == 7 || tipo_material == 7)
            {
                Debug.Log("PILAR NAO REMOVE");
            }
            
            else
            {
                // Removes the piece when either end reference is null.
                if (object.Equals(conecta1, null) || object.Equals(conecta2, null))
                {
                    Debug.Log(RuntimeServices.op_Addition("AUTODEL 2 == PECA AUTO DELETE : ", this.gameObject.name));
                    auto_delete = 1;
                    Remove_peca();
                }
                
                else
                {
                    // Otherwise removes it when either connected object is inactive.
                    if (!(conecta1.active) || !(conecta2.active))
                    {
                        Debug.Log(RuntimeServices.op_Addition("PECA AUTO DELETE : ", this.gameObject.name));
                        auto_delete = 1;
                        Remove_peca();
                    }
                    
                }
                
                // This test is not in an else, so it runs even when the two-connection test above
                // already called Remove_peca; type 4 needs all four connections present and
                // active.
                if (tipo_material == 4)
                {
                    if (object.Equals(conecta1, null) || object.Equals(conecta2, null) || object.Equals(conecta3, null) || object.Equals(conecta4, null))
                    {
                        Debug.Log(RuntimeServices.op_Addition("GM2 - DECK = PECA AUTO DELETE : ", this.gameObject.name));
                        // auto_delete is set to 1 before every Remove_peca call in this method.
                        auto_delete = 1;
                        Remove_peca();
                    }
                    
                    else
                    {
                        if (!(conecta1.active) || !(conecta2.active) || !(conecta3.active) || !(conecta4.active))
                        {
                            Debug.Log(RuntimeServices.op_Addition("GM2 - DECK = PECA AUTO DELETE : ", this.gameObject.name));
                            auto_delete = 1;
                            Remove_peca();
                        }
                        
                    }
                    
                }
                
            }
            
        }
    }
    public virtual void Testa_deck(
    )
    {
        {
            int run_sobre_deck = 0;
            // Scans every active object tagged Peca.
            GameObject[] pecas = GameObject.FindGameObjectsWithTag("Peca");
            int i = 0;
            for ( ; i < pecas.Length; ++i)
            {
                GameObject peca = pecas[i];
                // A match is another piece on layer 11 whose position is less than 2 units from
                // this one; this piece's own layer is not checked.
                if (peca.layer == 11 && !(Vector3.Distance(this.transform.position, peca.transform.position) >= 2) && peca != this.gameObject)
                {
                    Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("DECK sobre Deck : ", this.gameObject.name), " x "), peca.gameObject.name));
                    run_sobre_deck = 1;
                    break;
                }
                
            }
            
            if (run_sobre_deck == 1)
            {
                Debug.Log(RuntimeServices.op_Addition("DECK auto-destroy : ", this.gameObject.name));
                // Destroy takes effect at the end of the frame, so Atualiza_estatisticas is called
                // while this object still exists.
                GameObject.Destroy(((UnityEngine.Object)(gameObject)));
                UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Atualiza_estatisticas", new object[0], typeof(MonoBehaviour));
            }
            
        }
    }
    public virtual IEnumerator Checar_sobre_peca(
    )
    {
        // Waits 0.2 seconds before scanning.
        yield return new WaitForSeconds(0.2f);
        Collider[] colisoes = null;
        Collider col = null;
        int unificar = 0;
        // Collects every collider within 5 units of this piece's position.
        colisoes = Physics.OverlapSphere(this.transform.position, 5);
        int i = 0;
        while (i < colisoes.Length)
        {
            col = colisoes[i];
            if (col != this.collider)
            {
                // uni_objeto is overwritten for each collider examined; break keeps it on the
                // matched piece, which is the only case where it is used afterwards.
                uni_objeto = col.gameObject;
                if (col.tag == "Peca" && col.gameObject.layer == 9)
                {
                    // Both of this piece's connections must appear among the other piece's two
                    // connections, in either order.
                    if (RuntimeServices.EqualityOperator(conecta1, UnityRuntimeServices.GetProperty(uni_objeto.GetComponent("BPeca"), "conecta1")) || RuntimeServices.EqualityOperator(conecta1, UnityRuntimeServices.GetProperty(uni_objeto.GetComponent("BPeca"), "conecta2")))
                    {
                        if (RuntimeServices.EqualityOperator(conecta2, UnityRuntimeServices.GetProperty(uni_objeto.GetComponent("BPeca"), "conecta1")) || RuntimeServices.EqualityOperator(conecta2, UnityRuntimeServices.GetProperty(uni_objeto.GetComponent("BPeca"), "conecta2")))
                        {
                            // Lengths must differ by less than 4: z scales 10 and 13 differ by 3
                            // and pass.
                            if (!(Mathf.Abs(this.transform.localScale.z - col.transform.localScale.z) >= 4))
                            {
                                // X angles must differ by less than 4 or by exactly 180; since
                                // they are compared as raw values, 359 against 1 gives 358 and
                                // fails.
                                if (Mathf.Abs(this.transform.eulerAngles.x - col.transform.eulerAngles.x) < 4 || Mathf.Abs(this.transform.eulerAngles.x - col.transform.eulerAngles.x) == 180)
                                {
                                    Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("UNIFCA PECA - CHECAR PECA: ", this.gameObject.name), " achou "), col.gameObject.name), " *** UNIFICOU"));
                                    unificar = 1;
                                    break;
                                }
                                
                                // Reached when the lengths match but the angles do not; the scan
                                // continues with the next collider.
                                Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("GM2 - NAO UNIFCA angulo dif: ", this.gameObject.name), " achou "), col.gameObject.name), " *** NAO UNIFICOU"));
                            }
                            
                            else
                            {
                                Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("GM2 = NAO UNIFCA PECA: ", this.gameObject.name), " achou "), col.gameObject.name), " *** NAO UNIFICOU"));
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            checked
            {
                ++i;
            }
        }
        if (unificar == 1)
        {
            unificada = 1;
            // Deactivates this object and its children, hiding the duplicate, and hands selection
            // to the matched piece through its em_selecao.
            this.gameObject.SetActiveRecursively(false);
            Debug.Log(RuntimeServices.op_Addition("UNIFICADA! : desliga : ", this.gameObject.name));
            em_selecao = 0;
            RuntimeServices.SetProperty(uni_objeto.GetComponent("BPeca"), "em_selecao", 1);
        }
        
    }
    /// <summary>
    /// Reverses the merge by reactivating this piece and taking selection back. unificada is reset to
    /// 0 here. The other piece is cleared only if it still exists and is on layer 9.
    /// </summary>
    public virtual void Desunifica_peca(
    )
    {
        // Undoes what Checar_sobre_peca sets on a merge, in the same order: flag, activation, then
        // selection.
        unificada = 0;
        this.gameObject.SetActiveRecursively(true);
        em_selecao = 1;
        if (((bool)(uni_objeto)) && uni_objeto.layer == 9)
        {
            RuntimeServices.SetProperty(uni_objeto.GetComponent("BPeca"), "em_selecao", 0);
        }
        
    }
    
    [Serializable()]
    internal sealed partial class CheckPieceGenerator : GenericGenerator<WaitForSeconds>
    {
        
        internal BPeca Owner;
        
        /// <summary>
        /// Stores the piece that every enumerator it creates will be bound to.
        /// </summary>
        public CheckPieceGenerator(BPeca self_)
        {
            this.Owner = self_;
            
        }
        
        /// <summary>
        /// Each call returns a new enumerator for the same Owner, so state is not shared between
        /// enumerations.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new CheckPieceEnumerator(Owner);
        }
        
        [Serializable()]
        internal sealed partial class CheckPieceEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            
            internal int DoubleAnchored;
            
            internal int Index;
            
            internal Vector3 PositionA;
            
            internal Vector3 EndPos;
            
            internal Vector3 PositionC;
            
            internal Vector3 PistonPos;
            
            internal Component BaseHinge;
            
            internal Component ArmHinge;
            
            internal Component ComponentC;
            
            internal JointDrive DriveA;
            
            internal JointDrive DriveB;
            
            internal int LoopIndex;
            
            internal float Distance;
            
            internal Transform[] Transforms;
            
            internal Transform TransformA;
            
            internal Transform TransformB;
            
            internal int TransformIndex;
            
            internal Transform[] TransformsAlt;
            
            internal int SecondIndex;
            
            internal int ArmIndex;
            
            internal Transform[] ArmTransforms;
            
            internal int ArmCount;
            
            internal int FifthIndex;
            
            internal object Current;
            
            internal int ScaleX;
            
            internal Vector3 BaseScale;
            
            internal int ScaleY;
            
            internal Vector3 BaseScaleYVec;
            
            internal float PistonSize;
            
            internal Vector3 BaseScaleZVec;
            
            internal float ArmScaleX;
            
            internal Vector3 ArmScale;
            
            internal float ArmScaleY;
            
            internal Vector3 ArmScaleYVec;
            
            internal float ArmSizeZ;
            
            internal Vector3 ArmScaleZVec;
            
            internal int EighthIndex;
            
            internal Vector3 PositionK;
            
            internal int NinthIndex;
            
            internal Vector3 PositionL;
            
            internal float ValueE;
            
            internal Vector3 PositionM;
            
            internal int ArmVisualX;
            
            internal Vector3 ArmVisualVec;
            
            internal int ArmVisualYInt;
            
            internal Vector3 ArmVisualYVec;
            
            internal float ArmVisualZ;
            
            internal Vector3 ArmVisualZVec;
            
            internal BPeca Owner;
            
            /// <summary>
            /// Only Owner is set here; every other field starts at its default value, so numbers
            /// are 0, vectors are zero and references are null.
            /// </summary>
            public CheckPieceEnumerator(BPeca self_)
            {
                this.Owner = self_;
                
            }
        }
    }
}
