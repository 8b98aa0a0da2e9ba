/*
 * Shows composite skills in a read-only grid, narrowed by a minimum skill count picked from a
 * combo box. On load the combo gets the thresholds 1 to 4 and starts at 2; the binding source then
 * receives the rows from conn.GetCompositeSkills() and the filter SkillCount >= 2, which replaces
 * the designer's SkillCount >= 1. Each later combo change rewrites that filter. While the grid
 * formats cells, each visible skill name is colored by its hidden magnification column in the same
 * row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GE2RBSkillSimulator
{
    /// <summary>
    /// 複合スキル一覧フォーム
    /// </summary>
    public partial class FRMCompositeSkills : Form
    {
        /// <summary>
        /// DBコネクタ
        /// </summary>
        private DBConnectionManager conn = new DBConnectionManager();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FRMCompositeSkills()
        {
            InitializeComponent();

        }


        /// <summary>
        /// コンボボックスアイテムクラスです。
        /// </summary>
        private class ComboBoxItem
        {
            public int Key
            {
                get; set;
            }

            public string Value
            {
                get; set;
            }
        }

        /// <summary>
        ///フォームロード時です。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FRMCompositeSkills_Load(object sender, EventArgs e)
        {
            List<ComboBoxItem> cmbItem = new List<ComboBoxItem>();

            for (int i = 1; i <= 4; i++)
            {
                // Key is the threshold used in the filter and Value is the text shown, because the
                // designer sets ValueMember to Key and DisplayMember to Value.
                cmbItem.Add(new ComboBoxItem
                { 
                    Key = i,
                    Value = $"{i}つ以上"
                });
            }

            cmbSkillCount.DataSource = cmbItem;
            // This matches on Key, not on list position, so it selects the item with Key 2, the
            // second one.
            cmbSkillCount.SelectedValue = 2;
            // DBからデータ取得してバインディング
            bsCompositeSkills.DataSource = conn.GetCompositeSkills();
            // The filter is set again after the data source is replaced, so the first view uses
            // the same threshold of 2 that the combo shows.
            bsCompositeSkills.Filter = $"SkillCount >= 2";
        }

        /// <summary>
        /// コンボックス変更した時発生します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbSkillCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 初期化時はイベント不要
            if (cmbSkillCount.SelectedIndex < 0)
            {
                // SelectedIndex is -1 while no item is selected, for example while the list is
                // being bound, and returning here avoids parsing a value that is not there.
                return;
            }
            
            // SelectedValue holds the chosen item's Key, so picking Key 3 gives the filter
            // SkillCount >= 3, which hides rows with one or two skills.
            int skillCount = int.Parse(cmbSkillCount.SelectedValue.ToString());
            bsCompositeSkills.Filter = $"SkillCount >= {skillCount}";
        }

        /// <summary>
        /// セルフォーマット時にスキルをハイライトします。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvCompositeSkills_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // 複合スキル1~4までの倍率、スキルをKey,Value関係にして辞書オブジェクト化
            var dicSkillMagnificationIndex = new Dictionary<int, int>
            {
                { magnification1DataGridViewTextBoxColumn.Index, skillName1DataGridViewTextBoxColumn.Index },
                { magnification2DataGridViewTextBoxColumn.Index, skillName2DataGridViewTextBoxColumn.Index },
                { magnification3DataGridViewTextBoxColumn.Index, skillName3DataGridViewTextBoxColumn.Index },
                { magnification4DataGridViewTextBoxColumn.Index, skillName4DataGridViewTextBoxColumn.Index }
            };

            int iMagnification = 0;
            // 色付け処理
            dicSkillMagnificationIndex.ToList().ForEach(x =>
            {
                // This runs for every cell being formatted, so one row's four skill name cells can
                // be restyled several times.
                iMagnification = int.Parse(dgvCompositeSkills[x.Key, e.RowIndex].Value.ToString());
                switch (iMagnification)
                {
                    case (int)Constant.SkillMagnificationType.DECREASED:
                        dgvCompositeSkills[x.Value, e.RowIndex].Style.ForeColor = Color.Blue;
                        break;
                    case (int)Constant.SkillMagnificationType.INCREASE:
                        dgvCompositeSkills[x.Value, e.RowIndex].Style.ForeColor = Color.Red;
                        break;
                    // Any magnification value other than these two leaves the skill name's color
                    // unchanged.
                    default:
                        break;
                }
            });

        }

        /// <summary>
        /// 選択行が変更したときに動かしたいイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvCompositeSkills_SelectionChanged(object sender, EventArgs e)
        {
        }
    }
}
