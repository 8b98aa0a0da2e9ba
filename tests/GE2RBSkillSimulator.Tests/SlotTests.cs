/*
 * These tests check how slot choices on the main form combine into the skill grid, its tooltips
 * and the status labels. The grid holds one row per skill with the summed level, coloured and
 * bolded by that sum. Each row's tooltip lists the slot, the composite and the level that each
 * contribution comes from.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GE2RBSkillSimulator.Tests
{
    public class SlotTests
    {
        private static DataGridView Grid(FRMMain frm)
        {
            return Ui.Get<DataGridView>(frm, "dgvSkills");
        }

        [Fact]
        public void CompositeSlots_SumTheirSkillsInTheGrid()
        {
            using (var frm = Ui.Main())
            {
                Ui.Choose(frm, "cmbBlade1", "活力");
                Ui.Choose(frm, "cmbBlade2", "剛腕");
                Ui.Choose(frm, "cmbRifle1", "頑健");
                Ui.Choose(frm, "cmbRifle2", "万全");
                Ui.Choose(frm, "cmbShield1", "虚弱");

                var grid = Grid(frm);
                // For example, 体力 20 is the sum 20 + 10 - 10 from the blade, rifle and shield
                // slots listed in its tooltip.
                Assert.Equal(new[] { "ヴェノム耐性 -10", "オラクル -10", "ジャミング耐性 10", "スタミナ 5", "体力 20", "射撃強化 -2", "攻撃力 30", "近接強化 10", "防御力 -10" }, Ui.Rows(grid));
                // 射撃強化 -2 gets no colour, and only the sums 20 and 30 are bold, as they are past
                // ±10.
                Assert.Equal(new[] { "Blue", "Blue", "Red", "Red", "Red Bold", "", "Red Bold", "Red", "Blue" }, Ui.Looks(grid, 0));
                Assert.Equal("刀身:活力(Lv20)\n銃身:頑健(Lv10)\n装甲:虚弱(Lv-10)", grid[0, 4].ToolTipText);
            }
        }

        [Fact]
        public void UnitAndPartsSlots_AddTheirSkillsToTheGrid()
        {
            using (var frm = Ui.Main())
            {
                Ui.Choose(frm, "cmbUnit", "守勢ユニット");
                Ui.Choose(frm, "cmbParts1", "頑丈パーツ");
                Ui.Choose(frm, "cmbParts2", "鋭利パーツ");

                var grid = Grid(frm);
                Assert.Equal(new[] { "ヴェノム耐性 1", "オラクル 3", "スタミナ 5", "スタン耐性 3", "リーク耐性 1", "体力 6", "攻撃力 2", "近接強化 12" }, Ui.Rows(grid));
                Assert.Equal("制御ユニット:守勢ユニット(Lv2)\n強化パーツ:頑丈パーツ(Lv2)\n強化パーツ:鋭利パーツ(Lv1)", grid[0, 2].ToolTipText);
            }
        }

        [Fact]
        public void StatusPanel_AddsPerLevel_WithinItsCaps()
        {
            using (var frm = Ui.Main())
            {
                Ui.Choose(frm, "cmbBlade1", "活力");
                Ui.Choose(frm, "cmbRifle1", "抗体");
                Ui.Choose(frm, "cmbRifle2", "抗体");
                // The status labels read the summed levels, and the two 抗体 rifles add up in the
                // resistance labels.
                Assert.Equal(new[] { "150", "100", "150", "100％", "100％", "60％", "0％" }, Status(frm));

                Ui.Choose(frm, "cmbBlade1", "");
                foreach (var slot in new[] { "cmbShield1", "cmbShield2", "cmbShield3", "cmbShield4" })
                {
                    Ui.Choose(frm, slot, "虚弱");
                }
                // With four 虚弱 shields, HP, OP and ST each read 50, and venom reads -100％.
                Assert.Equal(new[] { "50", "50", "50", "-100％", "100％", "60％", "0％" }, Status(frm));
            }
        }

        private static string[] Status(FRMMain frm)
        {
            return new[] { "lblHP", "lblOP", "lblST", "lblVenom", "lblLeak", "lblStun", "lblJamming" }.Select(l => Ui.Get<Label>(frm, l).Text).ToArray();
        }

        [Fact]
        public void TextThatMatchesNoEntry_EmptiesTheSlotOnLeavingIt()
        {
            using (var frm = Ui.Main())
            {
                var cmb = Ui.Get<ComboBox>(frm, "cmbBlade1");
                Ui.Choose(frm, "cmbBlade1", "活力");
                cmb.Text = "活";
                // 活 is a prefix of the chosen entry, so the slot keeps 102 when focus leaves it.
                Ui.Call(frm, "ComboBox_Validating", cmb, new CancelEventArgs());
                Assert.Equal(102, cmb.SelectedValue);

                cmb.Text = "存在しない";
                Ui.Call(frm, "ComboBox_Validating", cmb, new CancelEventArgs());
                // Text that no entry begins with resets the slot to the blank entry and removes
                // its skills from the grid.
                Assert.Equal(0, cmb.SelectedValue);
                Assert.Equal("", cmb.Text);
                Assert.Empty(Ui.Rows(Grid(frm)));
            }
        }

        [Fact]
        public void RebuildingTheTotals_LeavesEachSlotsOwnLevels()
        {
            using (var frm = Ui.Main())
            {
                Ui.Choose(frm, "cmbBlade1", "活力");
                Ui.Choose(frm, "cmbBlade2", "活力");
                Ui.Choose(frm, "cmbRifle1", "頑健");
                // Adding and then removing 頑健 must leave only the two blades' totals, with each
                // blade listed separately in the tooltip.
                Ui.Choose(frm, "cmbRifle1", "");

                Assert.Equal(new[] { "スタミナ 20", "体力 40" }, Ui.Rows(Grid(frm)));
                Assert.Equal("刀身:活力(Lv20)\n刀身:活力(Lv20)", Grid(frm)[0, 1].ToolTipText);
            }
        }
    }
}
