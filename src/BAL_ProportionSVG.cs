/*
 * Sets the opcode that chooses the procedure's action, 11 to save and 41 to load, then calls the
 * data layer.
 */
using DLLUtility;

namespace DAL_ProportionSVG
{
    public class BAL_ProportionSVG
    {
        #region Save Proportion SVG
        public static void SaveProportionSVG(PAL_ProportionSVG pobj)
        {
            pobj.opcode = 11;
            DAL_ProportionSVG.returnTable(pobj);
        }
        #endregion

        #region Load SVG File
        public static void GetSVGDate(PAL_ProportionSVG pobj)
        {
            // Rows come back in pobj.DS; check pobj.isException before reading them.
            pobj.opcode = 41;
            DAL_ProportionSVG.returnTable(pobj);
        }
        #endregion
    }
}
