/*
 * Adds the pathway, main data and SVG data to the inherited call state.
 */
namespace DAL_ProportionSVG
{
    public class PAL_ProportionSVG : DLLUtility.Utility
    {
        public string MainData { get; set; }
        public string SVGData { get; set; }
        public int PathwayID { get; set; }
        
    }
}
