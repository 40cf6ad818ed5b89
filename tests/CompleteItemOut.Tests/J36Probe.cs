using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using static CompleteItemOut.Tests.clsTestSrodowisko;
namespace CompleteItemOut.Tests
{
    public class J36Probe
    {
        ITestOutputHelper o; public J36Probe(ITestOutputHelper o) { this.o = o; }
        [Fact]
        public void Probe()
        {
            string log = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ErrLog.ini");
            o.WriteLine("log " + log + " exe " + Application.ExecutablePath);
            long n0 = File.Exists(log) ? new FileInfo(log).Length : 0;
            using (frmMain f = ZaBramka())
            {
                o.WriteLine("Text=" + f.Text + " block=" + clsPublicVariables.gblnBlockAppToUse);
                foreach (ToolStripItem it in Pole<MenuStrip>(f, "mnuMain").Items) o.WriteLine(it.Name + " " + it.Enabled);
                foreach (var r in clsPublicVariables.glstServiceBarCode) o.WriteLine(string.Join("|", r));
                o.WriteLine("rights " + string.Join(",", clsPublicVariables.glstRightsChangeCode));
                o.WriteLine("logout " + clsPublicVariables.gintLogoutTimeNotUseDef + " check " + clsPublicVariables.gintTimeCheckExistsDocSec + " minlen " + clsPublicVariables.gintMinLenghtBarCode);
                o.WriteLine("sound " + Wywolaj(f, "TestExistsSoundFile"));
                o.WriteLine("product " + new clsMain().ConfirmProduct());
                int a=0,b=0,c=0,d=0; string e="";
                o.WriteLine("exists " + new clsMain().ExistsNewCpl(-1, ref a, ref b, ref c, ref d, ref e) + " " + a + " " + b + " " + c + " " + d + " " + e);
                o.WriteLine("bad " + new clsMain().GetParamUser(-1, "Brak", "x"));
                o.WriteLine("after " + new clsMain().GetParamUser(-1, "LogScan", "x"));
            }
            if (File.Exists(log)) { var fs = File.ReadAllText(log); o.WriteLine("LOG:" + fs.Substring((int)Math.Min(n0, fs.Length))); }
        }
    }
}
