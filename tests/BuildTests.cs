/*
 * Checks that the bridge price is wood and steel metres times conversao_metro and their unit
 * prices, rounded to a whole number, and that safe_custo_ponte holds four times that price.
 */
using UnityEngine;
using Xunit;

public class BuildTests
{
    [Fact]
    public void BridgePriceIsMetresTimesUnitPriceRounded()
    {
        Player.Reset();
        var g = new GameObject("BGlobais").AddComponent<BGlobais>();
        g.metros_madeira = 10;
        g.metros_aco = 5;
        g.Calc_preco_ponte();
        float expected = Mathf.RoundToInt(10 * g.conversao_metro * g.preco_madeira + 5 * g.conversao_metro * g.preco_aco);
        Assert.Equal(expected, g.custo_ponte);
        Assert.Equal(expected * 4, g.safe_custo_ponte);
    }
}
