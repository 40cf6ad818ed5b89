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
            frmMain f = ZaBramka();
            clsAppIni cAppIni = new clsAppIni();
            try {
            Sql("update jop_cpl_param_user set LogoutTimeNotUse = '1' where UserSign = -1");
            f.SetStartParamApp();
            o.WriteLine("def " + clsPublicVariables.gintLogoutTimeNotUseDef);
            Zaloguj(f, "2222");
            o.WriteLine("user " + clsPublicVariables.gintUserSign + " " + clsPublicVariables.gblnLogUser + " notlogout " + Pole<bool>(f, "blnNotLogoutUser"));
            Cursor.Position = new System.Drawing.Point(0, 0); Czekaj(100);
            cAppIni.SaveRejestrValue("LastUseApp", DateTime.Now.AddMinutes(-2).ToString());
            cAppIni.SaveRejestrValue("LastUseAppScan", DateTime.Now.AddMinutes(-2).ToString());
            o.WriteLine("reg " + cAppIni.GetRejestrValue("LastUseApp") + " / " + cAppIni.GetRejestrValue("LastUseAppScan"));
            o.WriteLine("cond " + clsPublicVariables.gblnLogUser + clsPublicVariables.gintUserSign + Pole<bool>(f, "blnNotLogoutUser") + " lbl " + Pole<Label>(f.MdiChildren.OfType<frmLogUser>().First(), "lblMessage").Text);
            Pole<Timer>(f, "timCheckNewCpl").Tick += (a, b) => o.WriteLine("tick " + DateTime.Now.ToString("HH:mm:ss.fff") + " " + clsPublicVariables.gintUserSign + " " + Pole<int>(f, "mintCheckNewCplTime") + " " + Pole<int>(f, "mintCheckNewCplTimeConst") + " " + cAppIni.GetRejestrValue("LastUseApp") + " nl=" + Pole<bool>(f, "blnNotLogoutUser") + " log=" + clsPublicVariables.gblnLogUser + " mdi=" + string.Join(",", f.MdiChildren.Select(m => m.Name)));
            f.MouseMove += (a, b) => o.WriteLine("mousemove " + b.Location);
            o.WriteLine("start " + DateTime.Now.ToString("HH:mm:ss.fff"));
            Pole<Timer>(f, "timCheckNewCpl").Enabled = true;
            Czekaj(1700);
            o.WriteLine("lbl " + Pole<Label>(f.MdiChildren.OfType<frmLogUser>().First(), "lblMessage").Text);
            o.WriteLine("ticks " + Pole<int>(f, "mintCheckNewCplTime") + " reg " + cAppIni.GetRejestrValue("LastUseApp") + " / " + cAppIni.GetRejestrValue("LastUseAppScan"));
            o.WriteLine("user " + clsPublicVariables.gintUserSign + " " + clsPublicVariables.gblnLogUser);
            } finally {
            Sql("update jop_cpl_param_user set LogoutTimeNotUse = '-1' where UserSign = -1");
            Zamknij(f); }
        }
    }
}
