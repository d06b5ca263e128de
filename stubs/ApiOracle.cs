// Stand-in for the maker's Vital.Oracle.Services: its log table is the file OraLog.txt.
namespace Vital.Oracle.Services
{
    public class ApiOracle
    {
        public void WriteOraLog(int Level, string Msj)
        {
            System.IO.File.AppendAllText("OraLog.txt", Level + "\t" + Msj + "\n");
        }
    }
}

namespace Vital.Oracle.Services.Model
{
    public class String2
    {
        private readonly string Value;

        public String2(string Value, int Length)
        {
            this.Value = Value.Length > Length ? Value.Substring(0, Length) : Value;
        }

        public string Get()
        {
            return Value;
        }
    }
}
