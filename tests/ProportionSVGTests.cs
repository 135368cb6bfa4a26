/*
 * Saves and reloads proportion SVG rows through BAL_ProportionSVG; Save fills a request object,
 * and Load returns the first result table's rows after asserting no exception. The tests share one
 * store, so each uses its own pathway IDs.
 */
using System.Data;
using DAL_ProportionSVG;
using Xunit;

public class ProportionSVGTests
{
    static PAL_ProportionSVG Save(int pathwayID, string svgData)
    {
        var pobj = new PAL_ProportionSVG { PathwayID = pathwayID, MainData = "m" + svgData, SVGData = svgData, who = "t" };
        BAL_ProportionSVG.SaveProportionSVG(pobj);
        return pobj;
    }

    static DataRowCollection Load(int pathwayID)
    {
        var pobj = new PAL_ProportionSVG { PathwayID = pathwayID };
        BAL_ProportionSVG.GetSVGDate(pobj);
        Assert.False(pobj.isException);
        return pobj.DS.Tables[0].Rows;
    }

    [Fact]
    public void SaveStoresReplacesAndKeepsPathwaysApart()
    {
        Save(1, "a");
        Save(2, "b");
        Save(1, "c");
        // Pathway 1 was saved twice, so its row reflects the later save: MainData "mc", SVGData
        // "c".
        Assert.Equal(new object[] { 1, "mc", "c", "t" }, Load(1)[0].ItemArray);
        Assert.Equal("b", Load(2)[0]["svgData"]);
    }

    [Fact]
    public void LoadReturnsTheSavedRowWholeOrNone()
    {
        // A 5000-character value checks that the text comes back unshortened.
        var svgData = new string('x', 5000);
        Save(3, svgData);
        Assert.Equal(svgData, Load(3)[0]["svgData"]);
        Assert.Empty(Load(404));
    }

    [Fact]
    public void SaveWithoutSVGDataReportsTheFailureAndWritesNothing()
    {
        var pobj = Save(5, null);
        Assert.True(pobj.isException);
        Assert.Contains("svgData", pobj.exceptionMessage);
        Assert.Empty(Load(5));
    }
}
