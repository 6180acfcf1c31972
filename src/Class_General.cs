/*
 * Holds simulation results in three nested levels. AFSAResult maps scenario names to
 * AFSAScenResult, which maps pipeline names to AFSAPipeResult. AFSAPipeResult stores sixteen
 * per-pipe values: flow, pressure, temperature, velocity, Mach, RhoV2 and SPL. Each level's
 * constructor creates its empty dictionary, so callers can add entries without a null check. Pipe
 * values start at the FEMPTY sentinel and are filled one at a time through SetValue by string
 * name.
 */
using System;
using System.Collections.Generic;

namespace Belnelia.AFSA.AVCAInfrastucture
{
    /// <summary>
    /// All class constants defined here
    /// </summary>
    public class Constants
    {

        // Real empty code
        public const double FEMPTY = -32767.0; 
        // Int empty code
        public const int EMPTY = -32767; 


    }
    /// <summary>
    /// Results for all scenarios
    /// </summary>
    public class AFSAResult
    {

        /// <summary>
        /// Starts empty, and the default string comparer makes scenario lookups case-sensitive.
        /// </summary>
        public Dictionary<string, AFSAScenResult> afsascenresults; //The key is scenario name

        public AFSAResult()
        {

            afsascenresults = new Dictionary<string, AFSAScenResult>();

        }
    }

    public class AFSAScenResult {

        /// <summary>
        /// Pipeline keys use the same case-sensitive default comparer, so "P1" and "p1" are
        /// separate entries.
        /// </summary>
        public Dictionary<string, AFSAPipeResult> afsapiperesults; //The key is pipeline name

        public AFSAScenResult()
        {

            afsapiperesults = new Dictionary<string, AFSAPipeResult>();

        }
    }

    public class AFSAPipeResult {

        public double massflow;
        public double molarflow;
        public double up_Pres;
        public double dn_Pres; 
        public double up_PresTot;
        public double dn_PresTot;
        public double up_Temp;
        public double dn_Temp; 
        public double up_Vel;
        public double dn_Vel;
        public double up_Mach;
        public double dn_Mach;
        public double up_RhoV2;
        public double dn_RhoV2;
        public double up_SPL;
        public double dn_SPL;

        public AFSAPipeResult()
        {

            // Every field starts at FEMPTY (-32767.0), so a value never set through SetValue reads
            // as that sentinel rather than 0, which could be a real result.
            massflow = Constants.FEMPTY;
            molarflow = Constants.FEMPTY;
            up_Pres = Constants.FEMPTY;
            dn_Pres = Constants.FEMPTY;
            up_PresTot = Constants.FEMPTY;
            dn_PresTot = Constants.FEMPTY;
            up_Temp = Constants.FEMPTY;
            dn_Temp = Constants.FEMPTY;
            up_Vel = Constants.FEMPTY;
            dn_Vel = Constants.FEMPTY;
            up_Mach = Constants.FEMPTY;
            dn_Mach = Constants.FEMPTY;
            up_RhoV2 = Constants.FEMPTY;
            dn_RhoV2 = Constants.FEMPTY;
            up_SPL = Constants.FEMPTY;
            dn_SPL = Constants.FEMPTY;

        }

        /// <summary>
        /// Compares name case-sensitively against sixteen fixed labels, where an Upstrm or Dnstrm
        /// prefix selects the up_ or dn_ field. An unmatched name changes nothing:
        /// SetValue("UpstrmMach", 0.3) sets up_Mach, but "upstrmmach" leaves it at FEMPTY. A null
        /// name throws NullReferenceException from the first Equals call.
        /// </summary>
        public void SetValue(string name, double value)
        {

            if (name.Equals("MassFlow")) massflow = value;
            else if (name.Equals("MolarFlow")) molarflow = value;
            else if (name.Equals("UpstrmPres")) up_Pres = value;
            else if (name.Equals("DnstrmPres")) dn_Pres = value;
            else if (name.Equals("UpstrmPresTot")) up_PresTot = value;
            else if (name.Equals("DnstrmPresTot")) dn_PresTot = value;
            else if (name.Equals("UpstrmTemp")) up_Temp = value;
            else if (name.Equals("DnstrmTemp")) dn_Temp = value;
            else if (name.Equals("UpstrmVel")) up_Vel = value;
            else if (name.Equals("DnstrmVel")) dn_Vel = value;
            else if (name.Equals("UpstrmMach")) up_Mach = value;
            else if (name.Equals("DnstrmMach")) dn_Mach = value;
            else if (name.Equals("UpstrmRhoV2")) up_RhoV2 = value;
            else if (name.Equals("DnstrmRhoV2")) dn_RhoV2 = value;
            else if (name.Equals("UpstrmSPL")) up_SPL = value;
            else if (name.Equals("DnstrmSPL")) dn_SPL = value;
            
        }

    }

}
