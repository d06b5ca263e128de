/*
 * Needs two arguments: logs the first as info, the second as error.
 */
using VtexBackOffice;

class Program
{
    static void Main(string[] args)
    {
        log4net.Config.BasicConfigurator.Configure();
        Commons.LogInfo(args[0]);
        Commons.LogError(args[1]);
        Commons.MsjInfo(args[0]);
    }
}
