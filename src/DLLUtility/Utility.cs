/*
 * The call state that each parameter object carries to the data layer and back.
 */
using System.Data;

namespace DLLUtility
{
    public class Utility
    {
        public int opcode { get; set; }
        public string who { get; set; }
        public DataSet DS { get; set; }
        public bool isException { get; set; }
        public string exceptionMessage { get; set; }
    }
}
