/*
 * Writes each message, prefixed with the calling thread's managed id, to log4net, the debugger
 * output and an Oracle log through ApiOracle; the info and error methods differ only in log4net
 * level and the numeric level passed to Oracle. A third method shows a modal information box.
 */
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using log4net;
using Vital.Oracle.Services;

namespace VtexBackOffice
{
    public static class Commons
    {
        private readonly static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static void LogInfo(string Msj)
        {
            string ThreadIdentifier = System.Threading.Thread.CurrentThread.ManagedThreadId.ToString();
            Log.Info(ThreadIdentifier + " -  " + Msj);
            Debug.WriteLine(ThreadIdentifier + " -  " + Msj);
            ApiOracle oApi = new ApiOracle();
            // The Oracle entry uses a single-space separator, unlike the two-space one above, and
            // passes level 2; errors pass 4.
            oApi.WriteOraLog(2, new Vital.Oracle.Services.Model.String2(ThreadIdentifier + " - " + Msj, 4000).Get());
        }

        public static void LogError(string Msj)
        {
            string ThreadIdentifier = System.Threading.Thread.CurrentThread.ManagedThreadId.ToString();
            Log.Error(ThreadIdentifier + " -  " + Msj);
            Debug.WriteLine(ThreadIdentifier + " -  " + Msj);
            ApiOracle oApi = new ApiOracle();
            oApi.WriteOraLog(4, new Vital.Oracle.Services.Model.String2(ThreadIdentifier + " - " + Msj, 4000).Get());
        }

        public static void MsjInfo(string Msj)
        {
            // Blocks the calling thread until the user presses OK.
            MessageBox.Show(Msj, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

    }
}
