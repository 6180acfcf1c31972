/*
 * Checks AFSAPipeResult.SetValue and the nesting of results. A later value overwrites an earlier
 * one, and each of sixteen external names fills its own field. Names match case-sensitively,
 * unmatched names leave fields at Constants.FEMPTY, and a null name throws.
 */
using System;
using Belnelia.AFSA.AVCAInfrastucture;
using Xunit;

public class ResultTests
{
    [Fact]
    public void SetValueRecordsByExternalNameAndKeepsTheLastValue()
    {
        var pipe = new AFSAPipeResult();
        pipe.SetValue("UpstrmMach", 0.3);
        pipe.SetValue("UpstrmMach", 0.45);
        Assert.Equal(0.45, pipe.up_Mach);
        Assert.Equal(Constants.FEMPTY, pipe.dn_Mach);
    }

    [Fact]
    public void ResultsGatherPipesPerScenario()
    {
        var result = new AFSAResult();
        // The test expects Fire and fire to stay as separate entries, so the count of 2 below
        // holds only if scenario keys are case-sensitive.
        foreach (var scen in new[] { "Fire", "fire" })
        {
            result.afsascenresults[scen] = new AFSAScenResult();
            result.afsascenresults[scen].afsapiperesults["P1"] = new AFSAPipeResult();
        }
        result.afsascenresults["Fire"].afsapiperesults["P1"].SetValue("MassFlow", 12.5);
        Assert.Equal(2, result.afsascenresults.Count);
        Assert.Equal(12.5, result.afsascenresults["Fire"].afsapiperesults["P1"].massflow);
        Assert.Equal(Constants.FEMPTY, result.afsascenresults["fire"].afsapiperesults["P1"].massflow);
    }

    [Fact]
    public void EachNameLandsInItsOwnField()
    {
        var pipe = new AFSAPipeResult();
        string[] names = { "MassFlow", "MolarFlow", "UpstrmPres", "DnstrmPres", "UpstrmPresTot", "DnstrmPresTot",
            "UpstrmTemp", "DnstrmTemp", "UpstrmVel", "DnstrmVel", "UpstrmMach", "DnstrmMach",
            "UpstrmRhoV2", "DnstrmRhoV2", "UpstrmSPL", "DnstrmSPL" };
        // Writing i + 1 gives each name a distinct value, from MassFlow = 1 to DnstrmSPL = 16, so
        // a name routed to the wrong field fails at that index.
        for (int i = 0; i < names.Length; i++) pipe.SetValue(names[i], i + 1);
        double[] fields = { pipe.massflow, pipe.molarflow, pipe.up_Pres, pipe.dn_Pres, pipe.up_PresTot, pipe.dn_PresTot,
            pipe.up_Temp, pipe.dn_Temp, pipe.up_Vel, pipe.dn_Vel, pipe.up_Mach, pipe.dn_Mach,
            pipe.up_RhoV2, pipe.dn_RhoV2, pipe.up_SPL, pipe.dn_SPL };
        for (int i = 0; i < fields.Length; i++) Assert.Equal(i + 1, fields[i]);
    }

    [Fact]
    public void UnknownOrMiscasedNameChangesNothingAndNullThrows()
    {
        var pipe = new AFSAPipeResult();
        pipe.SetValue("massflow", 1);
        pipe.SetValue("Density", 2);
        // Reflection reads every public field, so a stray write to any field fails the test. The
        // cast expects every public field to be a double.
        foreach (var field in typeof(AFSAPipeResult).GetFields())
            Assert.Equal(Constants.FEMPTY, (double)field.GetValue(pipe));
        Assert.Throws<NullReferenceException>(() => pipe.SetValue(null, 3));
    }
}
