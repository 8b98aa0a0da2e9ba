/*
 * Reverse lookup dialog: the user picks a skill, sees the parts that carry it, and returns one
 * part's ID. On load the skill combo box is filled, and each change of skill reloads the parts
 * list through the data connection and empties the skill grid. Picking a part fills the grid with
 * that part's skills, colored and bolded per row by CellFormatting. OK hands back the selected
 * part's ID through ReturnValue, and Cancel hands back 0. ShowMiniForm wraps the whole exchange as
 * one modal call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace GE2RBSkillSimulator
{
    public partial class FRMPartsSkills : Form
    {
        public FRMPartsSkills()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared data access object that the load and selection handlers query for skills and
        /// parts.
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
            // ShowDialog blocks until a handler calls Close. ReturnValue is read before Dispose
            // and stays 0 unless OK stored a part ID.
            FRMPartsSkills dlg = new FRMPartsSkills();
            dlg.ShowDialog();
            int retVal = dlg.ReturnValue;
            dlg.Dispose();

            return retVal;
        }

        /// <summary>
        /// The argument is passed through unchanged. Binding a filled list can select item 0, which
        /// runs cmbSkills_SelectedIndexChanged and leaves the parts list empty.
        /// </summary>
        private void FRMPartsSkills_Load(object sender, EventArgs e)
        {
            // スキルコンボボックスの設定
            bsSkills.DataSource = conn.GetChildSkills("PartsSkills");
        }

        /// <summary>
        /// OK is enabled only by lbParts_SelectedIndexChanged while a part is selected, so
        /// SelectedValue holds that part's ID here.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // パーツ条件を取得
            ReturnValue = int.Parse(lbParts.SelectedValue.ToString());

            Close();
        }

        /// <summary>
        /// Zero is the result the caller receives when no part is chosen.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 戻り値
            ReturnValue = 0;

            Close();
        }

        /// <summary>
        /// With no selection (index -1) OK is disabled and the grid is left as it is. Otherwise the
        /// part's skills replace the grid's source with a fresh table, and the grid's selection is
        /// cleared.
        /// </summary>
        private void lbParts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbParts.SelectedIndex < 0)
            {
                btnOk.Enabled = false;

                return;
            }

            btnOk.Enabled = true;
            int partsID = int.Parse(lbParts.SelectedValue.ToString());
            // Detail Skills
            List<SkillsDto> skillList = conn.GetSkillsByPartsID(partsID);
            // Each DTO is copied into a typed row. Notes is not carried over because the table has
            // no column for it.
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

            dgvSkills.ClearSelection();
        }

        /// <summary>
        /// OK is disabled first because any earlier part selection no longer belongs to the new
        /// skill.
        /// </summary>
        private void cmbSkills_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = false;

            // Both item 0 and no selection (-1) count as no skill and bind an empty parts table.
            if (cmbSkills.SelectedIndex < 1)
            {
                bsParts.DataSource = new DSGE2RB.PartsDataTable();
                return;
            }

            var skillID = int.Parse(cmbSkills.SelectedValue.ToString());
            bsParts.DataSource = conn.GetPartsBySkillId(skillID);

            // Clearing the list and the grid keeps the skill grid from showing a part the user has
            // not picked for this skill. Filling the list may have picked and enabled its first
            // part, so OK is disabled again.
            lbParts.ClearSelected();
            bsAllSkills.DataSource = new DSGE2RB.AllSkillsDataTable();
            btnOk.Enabled = false;
        }

        /// <summary>
        /// スキル一覧のセル選択はやめさせる
        /// </summary>
        private void dgvSkills_SelectionChanged(object sender, EventArgs e)
        {
            // Any row the user selects is deselected at once, so the grid never shows a selection.
            // An empty grid has no current cell.
            if (dgvSkills.CurrentCell != null)
            {
                dgvSkills.Rows[dgvSkills.CurrentCell.RowIndex].Selected = false;
            }
        }

        private void cmbSkills_Validated(object sender, EventArgs e)
        {
            // 入力された文字列が選択しているindexと一致しない場合は一致させる
            var cmb = (ComboBox)sender;

            // FindString gives the index of the first item that starts with the typed text, or -1.
            // Both -1 and 0 reset the box to item 0 with blank text, which also empties the parts
            // list through SelectedIndexChanged.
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
            // SkillType is read from its hidden column, which exists only for this check. The
            // handler runs for every cell, so each row's styles are set again on every repaint.
            var skillType = int.Parse(dgvSkills[skillTypeDataGridViewTextBoxColumn.Index, e.RowIndex].Value.ToString());
            var effectLevel = int.Parse(dgvSkills[effectLevelDataGridViewTextBoxColumn.Index, e.RowIndex].Value.ToString());

            // Type 0: red for any positive level, blue for any negative one. Type 1: red from 10
            // up, blue from -10 down.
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

            // The limits here are strict. For example, type 1 at level 10 is red but regular,
            // level 11 is red and bold, and type 0 at level 3 is red but regular.
            if ((effectLevel < -10) || (effectLevel > 10))
            {
                // The bold font is made once and shared by every bold cell.
                fontBold = fontBold ?? new Font(dgvSkills.DefaultCellStyle.Font.FontFamily,
                                                dgvSkills.DefaultCellStyle.Font.Size,
                                                FontStyle.Bold);
                dgvSkills[skillNameDataGridViewTextBoxColumn.Index, e.RowIndex].Style.Font = fontBold;
                dgvSkills[effectLevelDataGridViewTextBoxColumn.Index, e.RowIndex].Style.Font = fontBold;
            }
        }
    }
}
