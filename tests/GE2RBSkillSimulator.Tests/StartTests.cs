/*
 * These tests check the main form at startup: every slot combo is filled, a build path given at
 * start is opened, and an unreadable build file shows an error and leaves an empty, untitled
 * build.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GE2RBSkillSimulator.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_FillsEverySlotFromTheDatabase()
        {
            using (var frm = Ui.Main())
            {
                // This builds the twelve composite slot names, cmbBlade1 through cmbShield4.
                foreach (var name in new[] { "Blade", "Rifle", "Shield" }.SelectMany(k => Enumerable.Range(1, 4).Select(i => "cmb" + k + i)))
                {
                    var items = Ui.Items(Ui.Get<ComboBox>(frm, name));
                    // Each composite slot lists the same entries, and the blank entry comes first.
                    Assert.Equal(new[] { "", "体力", "スタミナ", "攻撃力", "近接強化", "頑健", "活力", "賢者", "抗体", "万全", "剛腕", "虚弱" }, items);
                }
                Assert.Equal(new[] { "", "守勢ユニット", "攻勢ユニット" }, Ui.Items(Ui.Get<ComboBox>(frm, "cmbUnit")));
                Assert.Equal(new[] { "", "頑丈パーツ", "鋭利パーツ" }, Ui.Items(Ui.Get<ComboBox>(frm, "cmbParts1")));
                Assert.Equal(new[] { "", "頑丈パーツ", "鋭利パーツ" }, Ui.Items(Ui.Get<ComboBox>(frm, "cmbParts2")));
            }
        }

        [Fact]
        public void Start_OpensTheBuildGivenOnTheCommandLine()
        {
            var path = Ui.Sav(new InputDto { cmbBlade1 = 102, cmbShield4 = 107, cmbUnit = 1 });
            using (var frm = Ui.Main(path))
            {
                Assert.Equal(102, Ui.Get<ComboBox>(frm, "cmbBlade1").SelectedValue);
                Assert.Equal(107, Ui.Get<ComboBox>(frm, "cmbShield4").SelectedValue);
                Assert.Equal(1, Ui.Get<ComboBox>(frm, "cmbUnit").SelectedValue);
                // The blade, shield and unit choices together give five skill rows.
                Assert.Equal(5, Ui.Rows(Ui.Get<DataGridView>(frm, "dgvSkills")).Count);
                // The title is the file name without its extension, followed by the default title.
                Assert.Equal("build - " + new FRMMain("").Text, frm.Text);
                Assert.False((bool)Ui.Call(frm, "IsModified"));
            }
        }

        [Fact]
        public void Start_WithAnUnreadableFile_ShowsTheErrorAndLeavesAnEmptyBuild()
        {
            var path = Ui.TempPath("broken.sav");
            // The XML is well formed, but the blade value is not a number, so the load fails.
            File.WriteAllText(path, "<InputDto><cmbBlade1>one</cmbBlade1></InputDto>");
            var shown = Ui.Answer("OK");
            using (var frm = Ui.Main(path))
            {
                Assert.Equal(new[] { "エラー" }, shown);
                Assert.Equal(0, Ui.Get<ComboBox>(frm, "cmbBlade1").SelectedValue);
                Assert.Empty(Ui.Get<string>(frm, "openFilePath"));
                Assert.Equal(new FRMMain("").Text, frm.Text);
            }
        }
    }
}
