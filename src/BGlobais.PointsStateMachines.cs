/*
 * Scores the current map in two step-by-step state machines that work on a BGlobais owner. Each
 * MoveNext call runs one step and then yields a WaitForEndOfFrame, so the work is spread over
 * successive frame ends. CalcPoints first waits, then recomputes the price, then the statistics,
 * and only then works out the points. RecalcPoints refreshes the statistics and scores against the
 * stored budget instead. Both add 1000 points for each step of the map's position within its band
 * of twenty. They write the result into a per-map property of the BDados component on dados_obj,
 * have that component rebuild its total, and copy the total into pontos_total.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class BGlobais : MonoBehaviour
{
    internal sealed partial class CalcPointsGenerator : GenericGenerator<WaitForEndOfFrame>
    {
        internal sealed partial class CalcPointsEnumerator : GenericGeneratorEnumerator<WaitForEndOfFrame>, IEnumerator
        {
            /// <summary>
            /// Advances the scoring by one step per call. _state selects the step, and Yield(n,
            /// value) records n as the next step and returns true, so the caller waits for the end
            /// of the frame. The order is: any state without its own case, then 2, then 3, then 4.
            /// Step 4 ends by returning false.
            /// </summary>
            public override bool MoveNext()
            {
                // State 1 means finished. Any value without its own case falls to default, which
                // starts the sequence.
                switch (_state)
                {
                    case 1:
                        // Finished: every later call keeps reporting that there are no more items.
                        return false;
                    case 2:
                    {
                        // Runs one frame before the statistics update and two frames before step
                        // 4, which reads preco_calc and custo_ponte to form the score.
                        Owner.Calc_preco_ponte();
                        // The next call resumes at step 3, after this frame has ended.
                        return Yield(3, new WaitForEndOfFrame());
                    }
                    case 3:
                    {
                        // Statistics are refreshed in a frame of their own, after the price step
                        // and before the score is computed.
                        Owner.Atualiza_estatisticas();
                        // Waits one more frame end, so step 4 runs on a later call than both
                        // updates.
                        return Yield(4, new WaitForEndOfFrame());
                    }
                    // Final step: computes, stores and reports the score within a single call,
                    // then stops the sequence.
                    case 4:
                    {
                        // The base score is the margin between preco_calc and custo_ponte, in
                        // thousands. For example, 50000 and 38000 give 12000 / 1000 = 12.
                        Owner.pontos_fase = (float)((Owner.preco_calc - Owner.custo_ponte) / 1000);
                        // Rounds to the nearest whole point; the int result is stored back into
                        // the float field.
                        Owner.pontos_fase = Mathf.RoundToInt(Owner.pontos_fase);
                        // Logs price, cost and the base score before the floor and the map bonus
                        // are applied.
                        Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Budget: ", (object)Owner.preco_calc), "   Custo: "), (object)Owner.custo_ponte), " Pontos "), (object)Owner.pontos_fase));
                        // Floors the base at 1. A cost equal to or above preco_calc gives 0 or
                        // less, which becomes 1, so any map that is scored gets at least one base
                        // point before the bonus.
                        if (!(Owner.pontos_fase > 0)) Owner.pontos_fase = 1;
                        // The map offset defaults to 1 for numbers that match no range below, such
                        // as 20, 40, 60, or 80 and above.
                        State = 1;
                        // Maps fall into bands of twenty, and the offset is the position within
                        // the band: 23 gives 3 and 65 gives 5. The bounds are exclusive, so 20, 40
                        // and 60 keep the default 1. Numbers below 20 are used as they are, so 0
                        // would add no bonus.
                        if (Owner.mapa_atual < 20) State = Owner.mapa_atual;
                        if (Owner.mapa_atual > 20 && Owner.mapa_atual < 40) State = (int)(Owner.mapa_atual - 20);
                        if (Owner.mapa_atual > 40 && Owner.mapa_atual < 60) State = (int)(Owner.mapa_atual - 40);
                        if (Owner.mapa_atual > 60 && Owner.mapa_atual < 80) State = (int)(Owner.mapa_atual - 60);
                        // Adds 1000 per offset after the floor. A base of 12 on map 23 becomes 12
                        // + 3000 = 3012, and a floored base of 1 on map 5 becomes 5001.
                        Owner.pontos_fase = (float)Owner.pontos_fase + (float)(1000 * State);
                        // Map numbers above 90 are only logged. Nothing is written to BDados, and
                        // pontos_total keeps its earlier value.
                        if (Owner.mapa_atual > 90) Debug.Log((object)"*** GANHA PONTOS *** custom map nao ganha pontos");
                        else
                        {
                            // Stores the score in the BDados property named after the map; the
                            // property is looked up and set by name at run time. Only maps 1–12,
                            // 21–32, 41–52 and 61–72 have a line here. Other numbers up to 90
                            // store nothing, but still reach the total rebuild below.
                            if (Owner.mapa_atual == 1) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map1", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 2) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map2", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 3) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map3", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 4) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map4", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 5) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map5", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 6) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map6", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 7) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map7", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 8) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map8", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 9) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map9", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 10) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map10", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 11) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map11", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 12) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map12", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 21) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map21", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 22) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map22", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 23) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map23", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 24) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map24", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 25) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map25", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 26) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map26", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 27) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map27", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 28) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map28", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 29) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map29", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 30) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map30", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 31) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map31", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 32) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map32", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 41) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map41", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 42) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map42", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 43) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map43", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 44) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map44", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 45) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map45", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 46) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map46", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 47) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map47", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 48) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map48", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 49) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map49", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 50) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map50", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 51) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map51", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 52) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map52", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 61) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map61", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 62) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map62", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 63) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map63", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 64) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map64", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 65) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map65", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 66) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map66", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 67) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map67", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 68) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map68", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 69) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map69", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 70) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map70", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 71) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map71", (object)Owner.pontos_fase);
                            if (Owner.mapa_atual == 72) RuntimeServices.SetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_map72", (object)Owner.pontos_fase);
                            // Must follow the per-map write so that the rebuilt total includes
                            // this score. The method is resolved by name on the component when the
                            // line runs.
                            UnityRuntimeServices.Invoke((object)Owner.dados_obj.GetComponent("BDados"), "Calcula_pontos_total", new object[0], typeof(MonoBehaviour));
                            // Copies the rebuilt total back as a float. The property is read by
                            // name, so a renamed member in BDados only shows up when this line
                            // runs.
                            Owner.pontos_total = RuntimeServices.UnboxSingle((object)UnityRuntimeServices.GetProperty((object)Owner.dados_obj.GetComponent("BDados"), "pontos_total"));
                            // Logs the stored per-map score together with the total that BDados
                            // reports.
                            Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("*** CALC / GANHA PONTOS ** PONTOS NA FASE: ", (object)Owner.pontos_fase), " PONTOS TOTAL(DADOS): "), (object)Owner.pontos_total));
                            // Moves to state 1 with a default current value, so any later MoveNext
                            // returns false.
                            YieldDefault(1);
                        }
                        // Reports the end of the sequence on this call; step 4 hands back no
                        // value.
                        return false;
                    }
                    default:
                    {
                        // Entry step: yields once before doing any work, so the price step runs
                        // only after the current frame ends.
                        return Yield(2, new WaitForEndOfFrame());
                    }
                }
            }
        }
    }

    /// <summary>
    /// Creates enumerators that rescore the current map against owner.budget, without recomputing
    /// the price first.
    /// </summary>
    [Serializable]
    internal sealed class RecalcPointsGenerator : GenericGenerator<WaitForEndOfFrame>
    {
        /// <summary>
        /// The BGlobais whose fields are read and written; it is passed on to each enumerator.
        /// </summary>
        internal BGlobais owner;

        public RecalcPointsGenerator(BGlobais self_)
        {
            owner = self_;
        }

        public override IEnumerator<WaitForEndOfFrame> GetEnumerator()
        {
            // Returns a new enumerator on each call, so every run starts at the beginning and
            // shares only the owner's fields with other runs.
            return new RecalcPointsEnumerator(owner);
        }

        [Serializable]
        internal sealed class RecalcPointsEnumerator : GenericGeneratorEnumerator<WaitForEndOfFrame>, IEnumerator
        {
            /// <summary>
            /// The map's offset within its band of twenty. It is kept as a field but only used
            /// inside step 2.
            /// </summary>
            internal int mapaGroup;

            internal BGlobais owner;

            public RecalcPointsEnumerator(BGlobais self_)
            {
                owner = self_;
            }

            /// <summary>
            /// Two steps. The first refreshes the statistics and yields once; the second scores,
            /// stores, rebuilds the total and ends with false.
            /// </summary>
            public override bool MoveNext()
            {
                // State 1 is finished, and every other value without a case starts at default.
                switch (_state)
                {
                    // Finished: later calls keep returning false.
                    case 1:
                        return false;
                    case 2:
                    {
                        // Same formula as CalcPoints, but against owner.budget. For example, a
                        // budget of 60000 and a cost of 45000 give 15000 / 1000 = 15.
                        owner.pontos_fase = (float)((owner.budget - owner.custo_ponte) / 1000);
                        owner.pontos_fase = Mathf.RoundToInt(owner.pontos_fase);
                        // Floors the base at 1, so a cost at or above the budget still scores one
                        // base point.
                        if (!(owner.pontos_fase > 0)) owner.pontos_fase = 1;
                        // Banding works as in CalcPoints: 1 by default, numbers under 20 as they
                        // are, and otherwise the position within 21–39, 41–59 or 61–79. Map 47
                        // gives 7, so a base of 15 becomes 7015.
                        mapaGroup = 1;
                        if (owner.mapa_atual < 20) mapaGroup = owner.mapa_atual;
                        if (owner.mapa_atual > 20 && owner.mapa_atual < 40) mapaGroup = (int)(owner.mapa_atual - 20);
                        if (owner.mapa_atual > 40 && owner.mapa_atual < 60) mapaGroup = (int)(owner.mapa_atual - 40);
                        if (owner.mapa_atual > 60 && owner.mapa_atual < 80) mapaGroup = (int)(owner.mapa_atual - 60);
                        owner.pontos_fase = (float)owner.pontos_fase + (float)(1000 * mapaGroup);
                        // This run has no branch for map numbers above 90. The matching
                        // pontos_mapN property is set for the listed numbers only, and every map
                        // number goes on to the total rebuild.
                        if (owner.mapa_atual == 1) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map1", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 2) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map2", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 3) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map3", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 4) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map4", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 5) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map5", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 6) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map6", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 7) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map7", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 8) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map8", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 9) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map9", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 10) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map10", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 11) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map11", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 12) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map12", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 21) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map21", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 22) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map22", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 23) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map23", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 24) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map24", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 25) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map25", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 26) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map26", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 27) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map27", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 28) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map28", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 29) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map29", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 30) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map30", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 31) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map31", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 32) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map32", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 41) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map41", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 42) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map42", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 43) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map43", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 44) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map44", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 45) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map45", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 46) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map46", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 47) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map47", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 48) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map48", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 49) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map49", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 50) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map50", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 51) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map51", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 52) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map52", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 61) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map61", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 62) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map62", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 63) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map63", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 64) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map64", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 65) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map65", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 66) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map66", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 67) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map67", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 68) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map68", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 69) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map69", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 70) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map70", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 71) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map71", (object)owner.pontos_fase);
                        if (owner.mapa_atual == 72) RuntimeServices.SetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_map72", (object)owner.pontos_fase);
                        // Rebuilds the total after the per-map write, so the total includes the
                        // new score.
                        UnityRuntimeServices.Invoke((object)owner.dados_obj.GetComponent("BDados"), "Calcula_pontos_total", new object[0], typeof(MonoBehaviour));
                        // Reads the rebuilt total back by name, as a float.
                        owner.pontos_total = RuntimeServices.UnboxSingle((object)UnityRuntimeServices.GetProperty((object)owner.dados_obj.GetComponent("BDados"), "pontos_total"));
                        // Logs the new per-map score and the total that BDados reports.
                        Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("*** RE-CALC PONTOS ** PONTOS NA FASE: ", (object)owner.pontos_fase), " PONTOS TOTAL(DADOS): "), (object)owner.pontos_total));
                        // Marks the run finished, so any later MoveNext returns false.
                        YieldDefault(1);
                        return false;
                    }
                    default:
                    {
                        // First call: refreshes the statistics, then waits for the frame to end,
                        // so scoring happens on the next call.
                        owner.Atualiza_estatisticas();
                        return Yield(2, new WaitForEndOfFrame());
                    }
                }
            }
        }
    }
}
