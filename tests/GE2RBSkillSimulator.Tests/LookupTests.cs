/*
 * These tests drive the three lookup dialogs as they open from the main form's slot buttons, along
 * with the OK-button rule of the parts dialog. Drive registers a callback for the dialog type. The
 * callback picks a skill and a candidate, then records the candidates, the grid rows and the
 * name-cell looks before pressing a button. The test then clicks the slot button and checks what
 * the dialog showed and the value written into the slot.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GE2RBSkillSimulator.Tests
{
    public class LookupTests
    {
        /// <summary>
        /// Filled inside the dialog callback and read by the test once the slot button's click has
        /// returned.
        /// </summary>
        private class Seen
        {
            public List<string> Candidates;
            public List<string> Grid;
            public List<string> Looks;
        }

        /// <summary>Chooses the skill, then the candidate, reads the dialog, then presses the button.</summary>
        private static Seen Drive<T>(string list, string skill, string candidate, string button) where T : Form
        {
            var seen = new Seen();
            Ui.OnShown(f => f is T, f =>
            {
                var cmb = Ui.Get<ComboBox>(f, "cmbSkills");
                // An exact-text match is used so that a name that is a prefix of another name
                // cannot select the wrong entry.
                cmb.SelectedIndex = cmb.FindStringExact(skill);
                var lb = Ui.Get<ListBox>(f, list);
                seen.Candidates = Ui.Items(lb);
                // Selecting the candidate rebuilds the grid, so the grid is read only after this
                // step.
                lb.SelectedIndex = lb.FindStringExact(candidate);
                seen.Grid = Ui.Rows(Ui.Get<DataGridView>(f, "dgvSkills"));
                seen.Looks = Ui.Looks(Ui.Get<DataGridView>(f, "dgvSkills"), Ui.Get<DataGridViewColumn>(f, "skillNameDataGridViewTextBoxColumn").Index);
                // The button closes the dialog, and the main form then puts the returned ID into
                // the slot.
                Ui.Get<Button>(f, button).PerformClick();
            });
            return seen;
        }

        [Fact]
        public void BladeLookup_PutsTheChosenCompositeInTheSlot()
        {
            using (var frm = Ui.Main())
            {
                var seen = Drive<FRMSkills>("lbCompositeSkills", "オラクル", "賢者", "btnOk");
                Ui.Get<Button>(frm, "btnShield3").PerformClick();

                Assert.Equal(new[] { "賢者", "虚弱" }, seen.Candidates);
                Assert.Equal(new[] { "体力 -10", "オラクル 10" }, seen.Grid);
                // The -10 row is blue and the 10 row is red, and neither is bold.
                Assert.Equal(new[] { "Blue", "Red" }, seen.Looks);
                Assert.Equal(103, Ui.Get<ComboBox>(frm, "cmbShield3").SelectedValue);
                // The main form must be usable again once the modal lookup has closed.
                Assert.True(frm.Enabled);
            }
        }

        [Fact]
        public void UnitLookup_PutsTheChosenUnitInTheSlot()
        {
            using (var frm = Ui.Main())
            {
                var seen = Drive<FRMUnitSkills>("lbUnits", "攻撃力", "攻勢ユニット", "btnOk");
                Ui.Get<Button>(frm, "btnUnit").PerformClick();

                // Both units that carry 攻撃力 are listed. Choosing the second one returns ID 2.
                Assert.Equal(new[] { "守勢ユニット", "攻勢ユニット" }, seen.Candidates);
                Assert.Equal(new[] { "ジャミング耐性 1", "攻撃力 1", "防御力 -1", "射撃強化 -2", "近接強化 4" }, seen.Grid);
                Assert.Equal(2, Ui.Get<ComboBox>(frm, "cmbUnit").SelectedValue);
            }
        }

        [Fact]
        public void PartsLookup_PutsTheChosenPartInTheSlot_AndCancelLeavesItEmpty()
        {
            using (var frm = Ui.Main())
            {
                var seen = Drive<FRMPartsSkills>("lbParts", "近接強化", "鋭利パーツ", "btnOk");
                Ui.Get<Button>(frm, "btnParts2").PerformClick();

                Assert.Equal(new[] { "鋭利パーツ" }, seen.Candidates);
                Assert.Equal(new[] { "スタミナ 1", "ヴェノム耐性 1", "リーク耐性 1", "スタン耐性 3", "近接強化 12" }, seen.Grid);
                // Only the level of 12 is bold, because bold starts strictly beyond 10.
                Assert.Equal(new[] { "Red", "Red", "Red", "Red", "Red Bold" }, seen.Looks);
                Assert.Equal(2, Ui.Get<ComboBox>(frm, "cmbParts2").SelectedValue);

                // Cancel returns 0, so parts slot 1 stays empty.
                Drive<FRMPartsSkills>("lbParts", "近接強化", "鋭利パーツ", "btnCancel");
                Ui.Get<Button>(frm, "btnParts1").PerformClick();

                Assert.Equal(0, Ui.Get<ComboBox>(frm, "cmbParts1").SelectedValue);
            }
        }

        [Fact]
        public void ChoosingASkill_KeepsOkDisabledUntilACandidateIsPicked()
        {
            using (var dlg = new FRMPartsSkills())
            {
                dlg.Show();
                var ok = Ui.Get<Button>(dlg, "btnOk");
                var lb = Ui.Get<ListBox>(dlg, "lbParts");

                Ui.Choose(dlg, "cmbSkills", "スタミナ");
                Assert.Equal(new[] { "頑丈パーツ", "鋭利パーツ" }, Ui.Items(lb));
                // Choosing a skill rebinds the list but selects no part, so OK stays disabled and
                // the grid stays empty.
                Assert.False(ok.Enabled);
                var grid = Ui.Get<DataGridView>(dlg, "dgvSkills");
                Assert.Empty(Ui.Rows(grid));
                // Windows raises this when the grid is rebound to the empty table.
                Ui.Call(dlg, "dgvSkills_SelectionChanged", grid, System.EventArgs.Empty);

                lb.SelectedIndex = 1;
                Assert.True(ok.Enabled);

                // Choosing the blank entry empties the candidate list and disables OK again.
                Ui.Choose(dlg, "cmbSkills", "");
                Assert.Empty(Ui.Items(lb));
                Assert.False(ok.Enabled);
            }
        }
    }
}
