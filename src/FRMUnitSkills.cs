/*
 * A modal dialog for looking up a control unit by one of its skills. Loading fills the skill
 * combo. Picking a skill rebinds the unit list and empties the grid. Picking a unit fills the grid
 * with that unit's skills and enables OK. ShowMiniForm shows the dialog and passes back
 * ReturnValue, which OK sets to the unit's ID and Cancel sets to 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace GE2RBSkillSimulator
{
    public partial class FRMUnitSkills : Form
    {
        public FRMUnitSkills()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by the load handler and both selection handlers; each call builds a fresh result,
        /// so nothing is cached between selections.
        /// </summary>
        private DBConnectionManager conn = new DBConnectionManager();

        /// <summary>
        /// 戻り値
        /// </summary>
        public int ReturnValue;

        /// <summary>
        /// 太字フォント
        /// </summary>
        private Font fontBold;

        /// <summary>
        /// このフォームを表示する
        /// </summary>
        public static int ShowMiniForm()
        {
            // キャンセル時は0、それ以外は選択した制御ユニットのID
            FRMUnitSkills dlg = new FRMUnitSkills();
            // Closing from the title bar skips both button handlers and leaves ReturnValue at its
            // int default of 0, so the caller sees the same result as for Cancel.
            dlg.ShowDialog();
            int retVal = dlg.ReturnValue;
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once its result has been read.
            dlg.Dispose();

            return retVal;
        }

        private void FRMUnitSkills_Load(object sender, EventArgs e)
        {
            // スキルコンボボックスの設定
            bsSkills.DataSource = conn.GetChildSkills("UnitSkills");
        }

        /// <summary>
        /// btnOk is enabled by lbUnits_SelectedIndexChanged only while a unit is selected, so
        /// SelectedValue holds a unit ID here.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // 制御ユニット条件を取得
            ReturnValue = int.Parse(lbUnits.SelectedValue.ToString());

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 戻り値
            ReturnValue = 0;

            Close();
        }

        private void lbUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the list has been cleared or rebound to an empty table, and
            // OK must not return a unit then.
            if (lbUnits.SelectedIndex < 0)
            {
                btnOk.Enabled = false;

                return;
            }

            btnOk.Enabled = true;
            int unitID = int.Parse(lbUnits.SelectedValue.ToString());
            // 制御ユニットのスキル
            List<SkillsDto> skillList = conn.GetSkillsByUnitID(unitID);
            // A new table on each selection replaces the previous unit's rows instead of appending
            // to them.
            var dt = new DSGE2RB.AllSkillsDataTable();
            skillList.ForEach(dto =>
            {
                DSGE2RB.AllSkillsRow row = dt.NewAllSkillsRow();
                row.SkillID = dto.SkillID;
                row.SkillName = dto.SkillName;
                row.SkillType = dto.SkillType;
                row.EffectLevel = dto.EffectLevel;

                dt.Rows.Add(row);
            });
            bsAllSkills.DataSource = dt;

            // Rebinding can leave the first row highlighted, which would look like a choice.
            dgvSkills.ClearSelection();
        }

        private void cmbSkills_SelectedIndexChanged(object sender, EventArgs e)
        {
            // OK is disabled up front because the unit list is about to be rebound and no unit is
            // chosen yet.
            btnOk.Enabled = false;

            // 空(index 0)は未選択として扱う
            if (cmbSkills.SelectedIndex < 1)
            {
                // An empty typed table keeps the list bound but with no items, rather than
                // unbinding it.
                bsUnits.DataSource = new DSGE2RB.UnitsDataTable();
                return;
            }

            var skillID = int.Parse(cmbSkills.SelectedValue.ToString());
            bsUnits.DataSource = conn.GetUnitsBySkillId(skillID);

            // 一覧の設定で先頭が選ばれても、候補を選ぶまで選択ボタンは押せない
            lbUnits.ClearSelected();
            // Rebinding at 105 may have filled the grid for an automatically selected first unit,
            // so the grid is emptied here as well.
            bsAllSkills.DataSource = new DSGE2RB.AllSkillsDataTable();
            btnOk.Enabled = false;
        }

        /// <summary>
        /// スキル一覧のセル選択はやめさせる
        /// </summary>
        private void dgvSkills_SelectionChanged(object sender, EventArgs e)
        {
            // An empty grid has no current cell.
            if (dgvSkills.CurrentCell != null)
            {
                // Each time selection changes, the row that holds the current cell is deselected,
                // so no row stays highlighted.
                dgvSkills.Rows[dgvSkills.CurrentCell.RowIndex].Selected = false;
            }
        }

        private void cmbSkills_Validated(object sender, EventArgs e)
        {
            // 入力された文字列が選択しているindexと一致しない場合は一致させる
            var cmb = (ComboBox)sender;

            // FindString matches by prefix. A result below 1 means nothing matched, or only the
            // blank first entry did. When a non-blank entry begins with the text, the selection is
            // left as it is.
            if (cmb.FindString(cmb.Text) < 1)
            {
                cmb.SelectedIndex = 0;
                cmb.Text = string.Empty;
            }
        }

        /// <summary>
        /// スキル文字色変更
        /// </summary>
        private void dgvSkills_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Type and level are read from the row's own cells, whichever column is being
            // formatted, so the name and level cells always get the same style.
            var skillType = int.Parse(dgvSkills[skillTypeDataGridViewTextBoxColumn.Index, e.RowIndex].Value.ToString());
            var effectLevel = int.Parse(dgvSkills[effectLevelDataGridViewTextBoxColumn.Index, e.RowIndex].Value.ToString());

            // Type 0 colours any non-zero level (3 is red, -1 is blue). Type 1 colours only at 10
            // or more and at -10 or less, so 5 stays in the default colour. Other types get no
            // colour.
            switch (skillType)
            {
                case 0:

                    if (effectLevel > 0)
                    {
                        dgvSkills[skillNameDataGridViewTextBoxColumn.Index, e.RowIndex].Style.ForeColor = Color.Red;
                        dgvSkills[effectLevelDataGridViewTextBoxColumn.Index, e.RowIndex].Style.ForeColor = Color.Red;
                    }
                    else if (effectLevel < 0)
                    {
                        dgvSkills[skillNameDataGridViewTextBoxColumn.Index, e.RowIndex].Style.ForeColor = Color.Blue;
                        dgvSkills[effectLevelDataGridViewTextBoxColumn.Index, e.RowIndex].Style.ForeColor = Color.Blue;
                    }

                    break;

                case 1:

                    if (effectLevel >= 10)
                    {
                        dgvSkills[skillNameDataGridViewTextBoxColumn.Index, e.RowIndex].Style.ForeColor = Color.Red;
                        dgvSkills[effectLevelDataGridViewTextBoxColumn.Index, e.RowIndex].Style.ForeColor = Color.Red;
                    }
                    else if (effectLevel <= -10)
                    {
                        dgvSkills[skillNameDataGridViewTextBoxColumn.Index, e.RowIndex].Style.ForeColor = Color.Blue;
                        dgvSkills[effectLevelDataGridViewTextBoxColumn.Index, e.RowIndex].Style.ForeColor = Color.Blue;
                    }

                    break;
            }

            // ±10を超えるレベルは太字
            if ((effectLevel < -10) || (effectLevel > 10))
            {
                // The bold font is made once and shared by every bold cell.
                fontBold = fontBold ?? new Font(dgvSkills.DefaultCellStyle.Font.FontFamily,
                                                dgvSkills.DefaultCellStyle.Font.Size,
                                                FontStyle.Bold);
                // Bold is applied strictly beyond ±10. A level of 10 is red but not bold, while 12
                // is red and bold.
                dgvSkills[skillNameDataGridViewTextBoxColumn.Index, e.RowIndex].Style.Font = fontBold;
                dgvSkills[effectLevelDataGridViewTextBoxColumn.Index, e.RowIndex].Style.Font = fontBold;
            }
        }
    }
}
