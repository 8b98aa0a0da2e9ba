/*
 * These tests cover the main form's tools: the composite-skill list with its count filter and
 * colours, the screenshot saved as PNG, and the version dialog. Each test opens its tool through
 * the main form's menu handler and then inspects the window or file that results.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GE2RBSkillSimulator.Tests
{
    public class ToolTests
    {
        [Fact]
        public void CompositeSkillList_FiltersByComponentCount_AndColoursByMagnification()
        {
            using (var frm = Ui.Main())
            {
                Ui.Call(frm, "miCompositeSkills_Click", frm, EventArgs.Empty);
                using (var list = Application.OpenForms.OfType<FRMCompositeSkills>().Single())
                {
                    // Pending window messages are processed so that the list form has loaded and
                    // bound its grid before the grid is read.
                    Application.DoEvents();
                    var grid = Ui.Get<DataGridView>(list, "dgvCompositeSkills");
                    Assert.Equal(new[] { "剛腕 近接強化 攻撃力  ", "活力 体力 スタミナ  ", "賢者 オラクル 体力  ", "抗体 ヴェノム耐性 リーク耐性 スタン耐性 ", "万全 ジャミング耐性 攻撃力 防御力 射撃強化", "虚弱 体力 オラクル スタミナ ヴェノム耐性" }, Ui.Rows(grid));

                    // In the second row, column 1 has no colour and column 3 is red.
                    Assert.Equal(new[] { "", "Red" }, new[] { 1, 3 }.Select(c => Ui.Looks(grid, c)[1]));

                    Ui.Choose(list, "cmbSkillCount", "4つ以上");
                    // With the filter at 4つ以上, only the two composites with four skills remain,
                    // and each row's colours are read from columns 1, 3, 5 and 7.
                    Assert.Equal(new[] { "Red Red Blue Blue", "Blue Blue Blue Blue" }, Enumerable.Range(0, 2).Select(r => string.Join(" ", new[] { 1, 3, 5, 7 }.Select(c => Ui.Looks(grid, c)[r]))));

                    Ui.Choose(list, "cmbSkillCount", "1つ以上");
                    Assert.Equal(12, Ui.Rows(grid).Count);
                }
            }
        }

        [Fact]
        public void ScreenShot_SavesTheWindowBelowTheMenuAsPng()
        {
            var path = Ui.TempPath("shot.png");
            using (var frm = Ui.Main())
            {
                // One second is subtracted because the proposed name drops sub-second precision.
                var before = DateTime.Now.AddSeconds(-1);
                var proposed = Ui.SaveAs(path);
                Ui.Call(frm, "miScreenShot_Click", frm, EventArgs.Empty);
                Assert.StartsWith("ScreenShot_", proposed[0]);
                // Substring(11) skips the eleven characters of "ScreenShot_" and leaves the
                // 14-digit timestamp.
                Assert.InRange(DateTime.ParseExact(proposed[0].Substring(11), "yyyyMMddHHmmss", null), before, DateTime.Now);
                using (var image = Image.FromFile(path))
                {
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Png.Guid, image.RawFormat.Guid);
                    // The image has the full client width and a height 26 pixels shorter, which
                    // leaves out the menu area.
                    Assert.Equal(new Size(frm.ClientSize.Width, frm.ClientSize.Height - 26), image.Size);
                }
            }
        }

        [Fact]
        public void VersionDialog_ShowsTheTitleAndVersion_AndEscCloses()
        {
            using (var frm = Ui.Main())
            {
                string[] texts = null;
                Ui.OnShown(f => f is FRMVersion, f =>
                {
                    texts = new[] { f.Text, Ui.Get<Label>(f, "lblTitle").Text, Ui.Get<Label>(f, "lblVersion").Text };
                    // Escape must close the dialog; otherwise the modal call below would not
                    // return.
                    Ui.Call(f, "FRMVersion_KeyDown", f, new KeyEventArgs(Keys.Escape));
                });
                Ui.Call(frm, "miVersion_Click", frm, EventArgs.Empty);
                Assert.Equal(new[] { frm.Text + " のバージョン情報", frm.Text, "Ver. 1.0.0" }, texts);
            }
        }
    }
}
