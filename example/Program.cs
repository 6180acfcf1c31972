/*
 * Builds one AFSAResult whose scenario dictionary maps names to AFSAScenResult objects, each
 * mapping pipe names to AFSAPipeResult objects filled through SetValue. It then walks both
 * dictionaries to print mass flow and upstream Mach.
 */
using System;
using Belnelia.AFSA.AVCAInfrastucture;

// Fills results for two scenarios and prints them; Fire's P2 never gets an UpstrmMach, so it shows -32767.
var result = new AFSAResult();
var fire = new AFSAScenResult();
fire.afsapiperesults["P1"] = new AFSAPipeResult();
fire.afsapiperesults["P1"].SetValue("MassFlow", 12.5);
fire.afsapiperesults["P1"].SetValue("UpstrmMach", 0.42);
fire.afsapiperesults["P2"] = new AFSAPipeResult();
fire.afsapiperesults["P2"].SetValue("MassFlow", 3.1);
result.afsascenresults["Fire"] = fire;

var blocked = new AFSAScenResult();
blocked.afsapiperesults["P1"] = new AFSAPipeResult();
blocked.afsapiperesults["P1"].SetValue("MassFlow", 8.0);
blocked.afsapiperesults["P1"].SetValue("UpstrmMach", 0.27);
result.afsascenresults["BlockedOutlet"] = blocked;

// The printout reads the fields massflow and up_Mach, which SetValue wrote under the names
// MassFlow and UpstrmMach.
foreach (var scen in result.afsascenresults)
    foreach (var pipe in scen.Value.afsapiperesults)
        Console.WriteLine($"{scen.Key} {pipe.Key}: MassFlow={pipe.Value.massflow} UpstrmMach={pipe.Value.up_Mach}");
