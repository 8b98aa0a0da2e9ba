/*
 * Main window where fifteen combo boxes choose composite skills for four blade, four rifle and
 * four shield slots, plus a unit and two parts. Each selection change fetches that slot's skill
 * list from DBConnectionManager into its own field. SetAllSkills then merges all fifteen lists by
 * skill ID, rebinds the grid and recomputes the status labels. Selections are serialized as an
 * InputDto XML file. dtoInput keeps the last loaded or saved snapshot and openFilePath its file,
 * and IsModified compares against both before the new, close and save prompts. Reverse-lookup
 * buttons write a picked ID into a combo box, which re-enters the same refresh path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

namespace GE2RBSkillSimulator
{
    public partial class FRMMain : Form
    {
        #region フィールド

        /// <summary>
        /// フォームのタイトル
        /// </summary>
        private const string FORM_TITLE = "GOD EATER 2 RAGE BURST スキルシミュレーター";

        /// <summary>
        /// 入力データを格納するXMLファイルのパス
        /// </summary>
        private string openFilePath = string.Empty;

        /// <summary>
        /// 入力データ
        /// </summary>
        private InputDto dtoInput = new InputDto();

        /// <summary>
        /// 複合スキルのうち刀身によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstSkills1 = new List<SkillsDto>();

        /// <summary>
        /// 複合スキルのうち刀身によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstSkills2 = new List<SkillsDto>();

        /// <summary>
        /// 複合スキルのうち刀身によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstSkills3 = new List<SkillsDto>();

        /// <summary>
        /// 複合スキルのうち刀身によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstSkills4 = new List<SkillsDto>();

        /// <summary>
        /// 複合スキルのうち銃身によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstSkills5 = new List<SkillsDto>();

        /// <summary>
        /// 複合スキルのうち銃身によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstSkills6 = new List<SkillsDto>();

        /// <summary>
        /// 複合スキルのうち銃身によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstSkills7 = new List<SkillsDto>();

        /// <summary>
        /// 複合スキルのうち銃身によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstSkills8 = new List<SkillsDto>();

        /// <summary>
        /// 複合スキルのうち装甲によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstSkills9 = new List<SkillsDto>();

        /// <summary>
        /// 複合スキルのうち装甲によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstSkills10 = new List<SkillsDto>();

        /// <summary>
        /// 複合スキルのうち装甲によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstSkills11 = new List<SkillsDto>();

        /// <summary>
        /// 複合スキルのうち装甲によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstSkills12 = new List<SkillsDto>();

        /// <summary>
        /// 選択した制御ユニット(読み神機)によって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstUnits = new List<SkillsDto>();

        /// <summary>
        /// 選択した強化パーツによって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstParts1 = new List<SkillsDto>();

        /// <summary>
        /// 選択した強化パーツによって得られるスキルを格納するリスト
        /// </summary>
        private List<SkillsDto> lstParts2 = new List<SkillsDto>();

        /// <summary>
        /// DB接続マネージャー
        /// </summary>
        private DBConnectionManager conn = new DBConnectionManager();

        /// <summary>
        /// 複合スキル一覧
        /// </summary>
        private FRMCompositeSkills frmCompositeSkills;

        /// <summary>
        /// 太字フォント
        /// </summary>
        private Font fontBold;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FRMMain(string targetFile)
        {
            InitializeComponent();

            // The file is only remembered here. Load opens it after the combo boxes have their
            // data sources, because restoring selections needs the lists bound first.
            openFilePath = targetFile;
        }

        #endregion

        #region エレメント操作等
        #region 判定処理
        /// <summary>
        /// XMLファイルが存在しているかの判定
        /// </summary>
        private bool IsExistFile()
        {
            // XMLファイルのパスが指定されていて、なおかつ存在しているかどうかで判定
            return !string.IsNullOrEmpty(openFilePath) && File.Exists(openFilePath);
        }

        /// <summary>
        /// 入力項目に変更があるかを判定
        /// </summary>
        private bool IsModified()
        {
            // With no file open, the baseline is an empty build, so any slot holding a non-zero ID
            // counts as an edit.
            if (string.IsNullOrEmpty(openFilePath))
            {
                return GetSelectedValue(cmbBlade1) != 0 ||
            GetSelectedValue(cmbBlade2) != 0 ||
            GetSelectedValue(cmbBlade3) != 0 ||
            GetSelectedValue(cmbBlade4) != 0 ||
            GetSelectedValue(cmbRifle1) != 0 ||
            GetSelectedValue(cmbRifle2) != 0 ||
            GetSelectedValue(cmbRifle3) != 0 ||
            GetSelectedValue(cmbRifle4) != 0 ||
            GetSelectedValue(cmbShield1) != 0 ||
            GetSelectedValue(cmbShield2) != 0 ||
            GetSelectedValue(cmbShield3) != 0 ||
            GetSelectedValue(cmbShield4) != 0 ||
            GetSelectedValue(cmbUnit) != 0 ||
            GetSelectedValue(cmbParts1) != 0 ||
            GetSelectedValue(cmbParts2) != 0;

            }

            // With a file open, the baseline is dtoInput, the snapshot taken by the last OpenXML
            // or SaveXML. Changing a slot and changing it back therefore reports no modification.
            return dtoInput.cmbBlade1 != GetSelectedValue(cmbBlade1) ||
                   dtoInput.cmbBlade2 != GetSelectedValue(cmbBlade2) ||
                   dtoInput.cmbBlade3 != GetSelectedValue(cmbBlade3) ||
                   dtoInput.cmbBlade4 != GetSelectedValue(cmbBlade4) ||
                   dtoInput.cmbRifle1 != GetSelectedValue(cmbRifle1) ||
                   dtoInput.cmbRifle2 != GetSelectedValue(cmbRifle2) ||
                   dtoInput.cmbRifle3 != GetSelectedValue(cmbRifle3) ||
                   dtoInput.cmbRifle4 != GetSelectedValue(cmbRifle4) ||
                   dtoInput.cmbShield1 != GetSelectedValue(cmbShield1) ||
                   dtoInput.cmbShield2 != GetSelectedValue(cmbShield2) ||
                   dtoInput.cmbShield3 != GetSelectedValue(cmbShield3) ||
                   dtoInput.cmbShield4 != GetSelectedValue(cmbShield4) ||
                   dtoInput.cmbUnit != GetSelectedValue(cmbUnit) ||
                   dtoInput.cmbParts1 != GetSelectedValue(cmbParts1) ||
                   dtoInput.cmbParts2 != GetSelectedValue(cmbParts2);

        }

        /// <summary>
        /// コンボボックスの選択項目を取得
        /// </summary>
        /// <param name="cmb">コンボボックスオブジェクト</param>
        /// <returns>選択項目</returns>
        private int GetSelectedValue(ComboBox cmb)
        {
            // Zero stands for an empty slot throughout the form: SelectedIndexChanged clears a
            // slot's skill list on 0, and IsModified treats 0 as unset.
            if (cmb.SelectedValue != null)
            {
                // This is an unboxing cast, so the values behind ValueMember "ID" must be boxed
                // ints or it throws InvalidCastException.
                return (int)cmb.SelectedValue;
            }
            else
            {
                return 0;
            }
        }
        #endregion

        #region メッセージ
        /// <summary>
        /// はい・いいえのメッセージを表示
        /// </summary>
        /// <param name="message">表示メッセージ</param>
        /// <returns></returns>
        private DialogResult ShowConfirmYesNo(string message)
        {

            return MessageBox.Show(message, "確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// はい・いいえ・キャンセルのメッセージを表示
        /// </summary>
        /// <param name="message">表示メッセージ</param>
        /// <returns></returns>
        private DialogResult ShowConfirmYesNoCancel(string message)
        {

            // Used by the close and new prompts. Yes is the default button, so pressing Enter
            // chooses to save.
            return MessageBox.Show(message, "確認",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 警告メッセージを表示
        /// </summary>
        /// <param name="message">表示メッセージ</param>
        /// <returns></returns>
        private DialogResult ShowWarning(string message)
        {

            return MessageBox.Show(message, "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// エラーメッセージを表示
        /// </summary>
        /// <param name="message">表示メッセージ</param>
        /// <returns></returns>
        private DialogResult ShowError(string message)
        {

            // Same dialog as ShowWarning except for the caption; both use the exclamation icon.
            return MessageBox.Show(message, "エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        #endregion
        #endregion

        #region メイン処理
        #region 保存情報の操作
        #region XML
        /// <summary>
        /// XMLファイルから復元
        /// </summary>
        /// <param name="path">XMLファイルのパス</param>
        private bool OpenXML(string path)
        {
            // XML変換クラスのインスタンスを作成
            XmlSerializer serializer = new XmlSerializer(typeof(InputDto));

            // Any failure, whether the file cannot be read or its XML does not match InputDto, is
            // reported and returns false. Callers such as Load then decide whether to clear
            // openFilePath.
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    // dtoInput is replaced before the combo boxes are set. When each assignment
                    // below fires SelectedIndexChanged, IsModified already compares against the
                    // loaded values.
                    dtoInput = (InputDto)serializer.Deserialize(fs);

                    // Each assignment that changes the selection raises SelectedIndexChanged,
                    // which refetches that slot's skills and calls SetAllSkills. Loading a build
                    // can therefore rebuild the grid up to fifteen times.
                    cmbBlade1.SelectedValue = dtoInput.cmbBlade1;
                    cmbBlade2.SelectedValue = dtoInput.cmbBlade2;
                    cmbBlade3.SelectedValue = dtoInput.cmbBlade3;
                    cmbBlade4.SelectedValue = dtoInput.cmbBlade4;
                    cmbRifle1.SelectedValue = dtoInput.cmbRifle1;
                    cmbRifle2.SelectedValue = dtoInput.cmbRifle2;
                    cmbRifle3.SelectedValue = dtoInput.cmbRifle3;
                    cmbRifle4.SelectedValue = dtoInput.cmbRifle4;
                    cmbShield1.SelectedValue = dtoInput.cmbShield1;
                    cmbShield2.SelectedValue = dtoInput.cmbShield2;
                    cmbShield3.SelectedValue = dtoInput.cmbShield3;
                    cmbShield4.SelectedValue = dtoInput.cmbShield4;
                    cmbUnit.SelectedValue = dtoInput.cmbUnit;
                    cmbParts1.SelectedValue = dtoInput.cmbParts1;
                    cmbParts2.SelectedValue = dtoInput.cmbParts2;

                }

                // Title and path are updated only after the whole block succeeds. On an exception
                // they keep the previous file.
                Text = string.Format("{0} - {1}", Path.GetFileNameWithoutExtension(path), FORM_TITLE);
                openFilePath = path;
            }
            catch (Exception ex)
            {
                ShowError(string.Format("保存データの形式が正しくありません。\n{0}", ex.Message));
                return false;
            }

            return true;
        }

        /// <summary>
        /// XMLファイルに保存
        /// </summary>
        /// <param name="path">XMLファイルのパス</param>
        private bool SaveXML(string path)
        {
            // The snapshot is built from the controls rather than from dtoInput, so it holds
            // exactly what is displayed. Empty slots are written as 0.
            InputDto saveDto = new InputDto
            {
                cmbBlade1 = GetSelectedValue(cmbBlade1),
                cmbBlade2 = GetSelectedValue(cmbBlade2),
                cmbBlade3 = GetSelectedValue(cmbBlade3),
                cmbBlade4 = GetSelectedValue(cmbBlade4),
                cmbRifle1 = GetSelectedValue(cmbRifle1),
                cmbRifle2 = GetSelectedValue(cmbRifle2),
                cmbRifle3 = GetSelectedValue(cmbRifle3),
                cmbRifle4 = GetSelectedValue(cmbRifle4),
                cmbShield1 = GetSelectedValue(cmbShield1),
                cmbShield2 = GetSelectedValue(cmbShield2),
                cmbShield3 = GetSelectedValue(cmbShield3),
                cmbShield4 = GetSelectedValue(cmbShield4),
                cmbUnit = GetSelectedValue(cmbUnit),
                cmbParts1 = GetSelectedValue(cmbParts1),
                cmbParts2 = GetSelectedValue(cmbParts2),
            };

            XmlSerializer serializer = new XmlSerializer(typeof(InputDto));

            try
            {
                // FileMode.Create truncates an existing file of that name before writing.
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    serializer.Serialize(fs, saveDto);
                    // Path and baseline change only after Serialize returns, so IsModified reports
                    // false right after a successful save.
                    openFilePath = path;
                    dtoInput = saveDto;

                    // Clearing the dialog's file name makes the next save dialog start empty
                    // unless a caller prefills it from openFilePath.
                    sfd.FileName = string.Empty;
                    Text = string.Format("{0} - {1}", Path.GetFileNameWithoutExtension(path), FORM_TITLE);
                }
            }
            catch (Exception ex)
            {
                // Returning false lets the close and new handlers stay put instead of discarding
                // the build.
                ShowError(string.Format("保存に失敗しました。\n{0}", ex.Message));
                return false;
            }

            return true;

        }
        #endregion

        #endregion

        /// <summary>
        /// 保有スキルをセットする
        /// </summary>
        private void SetAllSkills()
        {
            // Slot lists are merged in a fixed order: blades, rifles, shields, unit, then parts.
            // That order decides which note comes first for a skill several slots share.
            List<SkillsDto> lstAll = new List<SkillsDto>();

            lstAll = SetDtoItem(lstAll, lstSkills1);
            lstAll = SetDtoItem(lstAll, lstSkills2);
            lstAll = SetDtoItem(lstAll, lstSkills3);
            lstAll = SetDtoItem(lstAll, lstSkills4);
            lstAll = SetDtoItem(lstAll, lstSkills5);
            lstAll = SetDtoItem(lstAll, lstSkills6);
            lstAll = SetDtoItem(lstAll, lstSkills7);
            lstAll = SetDtoItem(lstAll, lstSkills8);
            lstAll = SetDtoItem(lstAll, lstSkills9);
            lstAll = SetDtoItem(lstAll, lstSkills10);
            lstAll = SetDtoItem(lstAll, lstSkills11);
            lstAll = SetDtoItem(lstAll, lstSkills12);
            lstAll = SetDtoItem(lstAll, lstUnits);
            lstAll = SetDtoItem(lstAll, lstParts1);
            lstAll = SetDtoItem(lstAll, lstParts2);

            // A fresh table is built on each refresh instead of editing the bound one, then
            // swapped into bsAllSkills.
            DSGE2RB.AllSkillsDataTable dtAll = new DSGE2RB.AllSkillsDataTable();

            // Rows are sorted by skill name with the default comparer. Merged entries are unique
            // per SkillID, not per name.
            foreach (SkillsDto dto in lstAll.OrderBy(x => x.SkillName))
            {
                DSGE2RB.AllSkillsRow rowAll = dtAll.NewAllSkillsRow();
                rowAll.SkillID = dto.SkillID;
                rowAll.SkillName = dto.SkillName;
                rowAll.SkillType = dto.SkillType;
                rowAll.EffectLevel = dto.EffectLevel;
                // Notes from every contributing slot are joined with newlines. CellFormatting
                // later shows this text as the tooltip of the name and level cells.
                rowAll.Notes = string.Join("\n", dto.Notes.ToArray());
                dtAll.Rows.Add(rowAll);
            }

            // Replacing DataSource re-reads the grid. The designer columns are kept because
            // AutoGenerateColumns is off and each column names its DataPropertyName.
            bsAllSkills.DataSource = dtAll;
            // Drops any row selection left after rebinding, consistent with SelectionChanged,
            // which also deselects.
            dgvSkills.ClearSelection();

            // The status labels are driven by the merged list, so levels summed across slots
            // count.
            SetStatusInformation(lstAll);
        }

        /// <summary>
        /// ステータス情報をセットする
        /// </summary>
        /// <param name="lst">スキルリスト</param>
        private void SetStatusInformation(List<SkillsDto> lst)
        {
            // Shared by both ForEach lambdas below, and overwritten on each iteration.
            int addition;
            int pointDefault = 100;
            string registFormat = "{0}％";

            // Point stats are looked up by skill name. A name absent from the list leaves that
            // stat at 100.
            Dictionary<string, Label> dicPoint = new Dictionary<string, Label>
            {
                { "体力", lblHP },
                { "オラクル", lblOP },
                { "スタミナ", lblST },
            };

            dicPoint.ToList().ForEach(dic => {
                // Each level adds 5 points, clamped to plus or minus 50, so the label ranges from
                // 50 to 150. Level 3 shows 115, and level -4 shows 80. Level 12 gives 60, which is
                // clamped to 50 and shows 150.
                addition = (lst.Any(x => x.SkillName == dic.Key)) ? lst.First(x => x.SkillName == dic.Key).EffectLevel * 5 : 0;
                if (addition > 50)
                {
                    addition = 50;
                }
                else if (addition < -50)
                {
                    addition = -50;
                }
                dic.Value.Text = (pointDefault + addition).ToString();
            });

            // Resistances start at 0 percent and are matched by name like the point stats.
            Dictionary<string, Label> dicRegist = new Dictionary<string, Label> 
            {
                { "ヴェノム耐性", lblVenom },
                { "リーク耐性", lblLeak },
                { "スタン耐性", lblStun },
                { "ジャミング耐性", lblJamming },
            };
            dicRegist.ToList().ForEach(dic => {
                // Each level adds 10 percent, clamped to plus or minus 100. Level 4 shows "40％",
                // while level -12 gives -120, which is clamped and shows "-100％".
                addition = (lst.Any(x => x.SkillName == dic.Key)) ? lst.First(x => x.SkillName == dic.Key).EffectLevel * 10 : 0;
                if (addition > 100)
                {
                    addition = 100;
                }
                else if (addition < -100)
                {
                    addition = -100;
                }
                dic.Value.Text = string.Format(registFormat, addition);
            });
        }

        /// <summary>
        /// 全てのスキルの情報にDTOからセットする
        /// </summary>
        /// <param name="lstResult">全てのスキル一覧</param>
        /// <param name="lstTarget">セット対象のスキル一覧</param>
        private List<SkillsDto> SetDtoItem(List<SkillsDto> lstResult, List<SkillsDto> lstTarget)
        {
            // lstResult is mutated in place and also returned, and SetAllSkills reassigns the same
            // instance.
            foreach (SkillsDto dto in lstTarget)
            {
                // Duplicates are detected by SkillID. A skill found in several slots becomes one
                // entry whose level is the sum; for example, levels 2 and 3 from two blades give
                // 5.
                if (lstResult.Any(x => x.SkillID == dto.SkillID))
                {
                    lstResult.First(x => x.SkillID == dto.SkillID).EffectLevel += dto.EffectLevel;
                    // Only the first note of each contributing DTO is appended, so Notes gets one
                    // entry per occurrence. That entry is null if the DTO had no notes.
                    lstResult.First(x => x.SkillID == dto.SkillID).Notes.Add(dto.Notes.FirstOrDefault());
                }
                else
                {
                    // A copy with its own Notes list is added rather than dto itself, because
                    // later merges mutate its level and notes. Adding dto would alter the slot's
                    // own list, which persists and is merged again on the next refresh.
                    lstResult.Add(new SkillsDto
                    {
                        SkillID = dto.SkillID,
                        SkillName = dto.SkillName,
                        SkillType = dto.SkillType,
                        EffectLevel = dto.EffectLevel,
                        Notes = new List<string> { dto.Notes.FirstOrDefault() }
                    });
                }
            }

            return lstResult;
        }

        #endregion

        #region イベント処理

        /// <summary>
        /// フォームロード時発生時
        /// </summary>
        private void FRMMain_Load(object sender, EventArgs e)
        {

            // Each combo box gets the result of its own GetMasters call. Boxes bound to one list
            // object would share a single current position through the form's BindingContext.
            cmbBlade1.DataSource = conn.GetMasters("Skills");
            cmbBlade2.DataSource = conn.GetMasters("Skills");
            cmbBlade3.DataSource = conn.GetMasters("Skills");
            cmbBlade4.DataSource = conn.GetMasters("Skills");

            cmbRifle1.DataSource = conn.GetMasters("Skills");
            cmbRifle2.DataSource = conn.GetMasters("Skills");
            cmbRifle3.DataSource = conn.GetMasters("Skills");
            cmbRifle4.DataSource = conn.GetMasters("Skills");

            cmbShield1.DataSource = conn.GetMasters("Skills");
            cmbShield2.DataSource = conn.GetMasters("Skills");
            cmbShield3.DataSource = conn.GetMasters("Skills");
            cmbShield4.DataSource = conn.GetMasters("Skills");

            // The parts and unit boxes use the "Parts" and "Units" masters, whose IDs
            // SelectedIndexChanged passes to GetSkillsByPartsID and GetSkillsByUnitID.
            cmbParts1.DataSource = conn.GetMasters("Parts");
            cmbParts2.DataSource = conn.GetMasters("Parts");

            cmbUnit.DataSource = conn.GetMasters("Units");

            // All three dialogs start in the process's current directory as it is at load time.
            ofd.InitialDirectory = Environment.CurrentDirectory;
            sfd.InitialDirectory = Environment.CurrentDirectory;
            sfdss.InitialDirectory = Environment.CurrentDirectory;

            // A file passed to the constructor is opened only now that the lists are bound. If it
            // cannot be read, the path is cleared so the form behaves as a new, unsaved build.
            if (!string.IsNullOrEmpty(openFilePath) && !OpenXML(openFilePath))
            {
                openFilePath = string.Empty;
            }
        }

        /// <summary>
        /// フォームクローズ時発生時
        /// </summary>
        private void FRMMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No prompt appears when nothing changed since the last load or save.
            if (IsModified())
            {
                DialogResult res = ShowConfirmYesNoCancel("編集した内容を保存しますか？");

                if (res == DialogResult.Cancel)
                {
                    // Cancel keeps the form open without saving.
                    e.Cancel = true;
                    return;
                }
                else if (res == DialogResult.Yes)
                {
                    // A path that is empty, or whose file no longer exists, goes through the save
                    // dialog, prefilled with the old file name when there was one.
                    if (!IsExistFile())
                    {
                        sfd.FileName = (string.IsNullOrEmpty(openFilePath)) ? string.Empty : Path.GetFileName(openFilePath);

                        if (sfd.ShowDialog() == DialogResult.Cancel)
                        {
                            // Cancelling the save dialog also cancels closing, so answering Yes
                            // never loses the edits.
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            // A failed save keeps the form open too.
                            e.Cancel = !SaveXML(sfd.FileName);
                        }
                    }
                    else
                    {
                        // Saves over the open file. ShowError has already reported any failure,
                        // and the form then stays open.
                        e.Cancel = !SaveXML(openFilePath);
                    }
                }
            }
        }

        /// <summary>
        /// フォームにドラッグイン時発生
        /// </summary>
        private void FRMMain_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect. Other data keeps the default None, so the form
            // rejects the drop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// フォームにドラッグドロップ時発生
        /// </summary>
        private void FRMMain_DragDrop(object sender, DragEventArgs e)
        {
            string[] arrFile = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // Only a single file whose extension is .sav in any letter case is accepted. Anything
            // else is ignored without a message.
            if (arrFile.Length <= 0 || arrFile.Length > 1 || Path.GetExtension(arrFile[0]).ToLower() != ".sav")
            {
                return;
            }

            // On failure OpenXML shows its own error and leaves the current path and title as they
            // were.
            OpenXML(arrFile[0]);
        }

        #region コンボボックス変更イベント
        /// <summary>
        /// 各コンボボックス値変更時発生
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One handler serves all fifteen combo boxes, and the sender identifies the slot.
            ComboBox cmb = (ComboBox)sender;
            int selVal = GetSelectedValue(cmb);

            #region スキル照会処理

            if (cmb == cmbBlade1)
            {
                // The second argument groups the slots: 1 for blades, 2 for rifles, 3 for shields.
                // An ID of 0 empties the slot's list without a lookup.
                lstSkills1 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByCompositeSkillID(selVal, 1);
            }
            else if (cmb == cmbBlade2)
            {
                lstSkills2 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByCompositeSkillID(selVal, 1);
            }
            else if (cmb == cmbBlade3)
            {
                lstSkills3 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByCompositeSkillID(selVal, 1);
            }
            else if (cmb == cmbBlade4)
            {
                lstSkills4 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByCompositeSkillID(selVal, 1);
            }
            else if (cmb == cmbRifle1)
            {
                lstSkills5 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByCompositeSkillID(selVal, 2);
            }
            else if (cmb == cmbRifle2)
            {
                lstSkills6 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByCompositeSkillID(selVal, 2);
            }
            else if (cmb == cmbRifle3)
            {
                lstSkills7 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByCompositeSkillID(selVal, 2);
            }
            else if (cmb == cmbRifle4)
            {
                lstSkills8 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByCompositeSkillID(selVal, 2);
            }
            else if (cmb == cmbShield1)
            {
                lstSkills9 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByCompositeSkillID(selVal, 3);
            }
            else if (cmb == cmbShield2)
            {
                lstSkills10 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByCompositeSkillID(selVal, 3);
            }
            else if (cmb == cmbShield3)
            {
                lstSkills11 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByCompositeSkillID(selVal, 3);
            }
            else if (cmb == cmbShield4)
            {
                lstSkills12 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByCompositeSkillID(selVal, 3);
            }
            else if (cmb == cmbUnit)
            {
                // The unit and parts slots use their own lookups keyed by their own IDs.
                lstUnits = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByUnitID(selVal);
            }
            else if (cmb == cmbParts1)
            {
                lstParts1 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByPartsID(selVal);
            }
            else if (cmb == cmbParts2)
            {
                lstParts2 = (selVal == 0) ? new List<SkillsDto>() : conn.GetSkillsByPartsID(selVal);
            }
            #endregion

            // The whole list is rebuilt from all fifteen fields on every change, not just from the
            // changed slot.
            SetAllSkills();
        }

        /// <summary>
        /// 各コンボボックスからフォーカスが逸れた場合に発生
        /// コンボボックスに「入力された値」が無い場合は「空」で閉じる
        /// </summary>
        private void ComboBox_Validating(object sender, CancelEventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;

            // FindString returns the index of the first item whose text starts with the typed
            // text, or -1 if none does. Any result below 1, index 0 included, resets the box to
            // value 0 with empty text.
            if (cmb.FindString(cmb.Text) < 1)
            {
                cmb.SelectedValue = 0;
                cmb.Text = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// 逆引きボタンクリック時発生
        /// </summary>
        private void btnRef_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;

            int selVal = 0;

            if (btn == btnUnit)
            {
                // Each ShowMiniForm returns a picked ID, with 0 meaning nothing was picked. The
                // unit and parts buttons have their own pickers, while every blade, rifle and
                // shield button shares FRMSkills.
                selVal = FRMUnitSkills.ShowMiniForm();
            }
            else if (btn == btnParts1 || btn == btnParts2)
            {
                selVal = FRMPartsSkills.ShowMiniForm();
            }
            else
            {
                selVal = FRMSkills.ShowMiniForm();
            }

            // Zero leaves the slot untouched rather than clearing it.
            if (selVal == 0)
            {
                return;
            }

            if (btn == btnBlade1)
            {
                // Setting SelectedValue fires SelectedIndexChanged, so the grid and status refresh
                // through the normal path.
                cmbBlade1.SelectedValue = selVal;
            }
            else if (btn == btnBlade2)
            {
                cmbBlade2.SelectedValue = selVal;
            }
            else if (btn == btnBlade3)
            {
                cmbBlade3.SelectedValue = selVal;
            }
            else if (btn == btnBlade4)
            {
                cmbBlade4.SelectedValue = selVal;
            }
            else if (btn == btnRifle1)
            {
                cmbRifle1.SelectedValue = selVal;
            }
            else if (btn == btnRifle2)
            {
                cmbRifle2.SelectedValue = selVal;
            }
            else if (btn == btnRifle3)
            {
                cmbRifle3.SelectedValue = selVal;
            }
            else if (btn == btnRifle4)
            {
                cmbRifle4.SelectedValue = selVal;
            }
            else if (btn == btnShield1)
            {
                cmbShield1.SelectedValue = selVal;
            }
            else if (btn == btnShield2)
            {
                cmbShield2.SelectedValue = selVal;
            }
            else if (btn == btnShield3)
            {
                cmbShield3.SelectedValue = selVal;
            }
            else if (btn == btnShield4)
            {
                cmbShield4.SelectedValue = selVal;
            }
            else if (btn == btnUnit)
            {
                cmbUnit.SelectedValue = selVal;
            }
            else if (btn == btnParts1)
            {
                cmbParts1.SelectedValue = selVal;
            }
            else if (btn == btnParts2)
            {
                cmbParts2.SelectedValue = selVal;
            }
        }

        /// <summary>
        /// スキル一覧の枠外クリックで選択行が変わるのを防止
        /// </summary>
        private void dgvSkills_SelectionChanged(object sender, EventArgs e)
        {
            // The current row is deselected every time, so the grid never shows a highlighted row.
            // An empty grid has no current cell.
            if (dgvSkills.CurrentCell != null)
            {
                dgvSkills.Rows[dgvSkills.CurrentCell.RowIndex].Selected = false;
            }
        }

        /// <summary>
        /// スキル一覧セル表示時
        /// </summary>
        private void dgvSkills_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Notes and SkillType are read from the same row's hidden columns, which are invisible
            // but still bound.
            string notes = dgvSkills[colNotes.Index, e.RowIndex].Value.ToString();

            dgvSkills[colSkillName.Index, e.RowIndex].ToolTipText = notes;
            dgvSkills[colEffectLevel.Index, e.RowIndex].ToolTipText = notes;

            // Cell values arrive as objects and are parsed back from their string form.
            int skillType = int.Parse(dgvSkills[colSkillType.Index, e.RowIndex].Value.ToString());
            int effLev = int.Parse(dgvSkills[colEffectLevel.Index, e.RowIndex].Value.ToString());

            switch (skillType)
            {
                // Type 0 colours any non-zero level: positive in red, negative in blue. Level 0
                // keeps the default colour.
                case 0:
                    if (effLev > 0)
                    {
                        dgvSkills[colSkillName.Index, e.RowIndex].Style.ForeColor = Color.Red;
                        dgvSkills[colEffectLevel.Index, e.RowIndex].Style.ForeColor = Color.Red;
                    }
                    else if (effLev < 0)
                    {
                        dgvSkills[colSkillName.Index, e.RowIndex].Style.ForeColor = Color.Blue;
                        dgvSkills[colEffectLevel.Index, e.RowIndex].Style.ForeColor = Color.Blue;
                    }
                    break;

                // Type 1 colours only levels of 10 and above in red, or -10 and below in blue; -9
                // to 9 stay default. Other types get no colour.
                case 1:
                    if (effLev >= 10)
                    {
                        dgvSkills[colSkillName.Index, e.RowIndex].Style.ForeColor = Color.Red;
                        dgvSkills[colEffectLevel.Index, e.RowIndex].Style.ForeColor = Color.Red;
                    }
                    else if (effLev <= -10)
                    {
                        dgvSkills[colSkillName.Index, e.RowIndex].Style.ForeColor = Color.Blue;
                        dgvSkills[colEffectLevel.Index, e.RowIndex].Style.ForeColor = Color.Blue;
                    }
                    break;
            }

            // Bold applies for any type when the level is beyond plus or minus 10. Levels 11 and
            // -11 are bold but 10 is not, so a type 1 skill at 10 is red but plain.
            if (effLev < -10 || effLev > 10)
            {
                // The bold font is made once and shared by every bold cell.
                fontBold = fontBold ?? new Font(dgvSkills.DefaultCellStyle.Font.FontFamily, dgvSkills.DefaultCellStyle.Font.Size, FontStyle.Bold);
                dgvSkills[colSkillName.Index, e.RowIndex].Style.Font = fontBold;
                dgvSkills[colEffectLevel.Index, e.RowIndex].Style.Font = fontBold;
            }
        }

        /// <summary>
        /// メニュー「新規作成」押下時
        /// </summary>
        private void miNew_Click(object sender, EventArgs e)
        {
            if (IsModified())
            {

                DialogResult res = ShowConfirmYesNoCancel("編集した内容を保存しますか？");

                if (res == DialogResult.Cancel)
                {
                    return;
                }
                else if (res == DialogResult.Yes)
                {
                    if (!IsExistFile())
                    {
                        sfd.FileName = (string.IsNullOrEmpty(openFilePath)) ? string.Empty : Path.GetFileName(openFilePath);

                        // A cancelled or failed save keeps the build.
                        if (sfd.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }
                        else if (!SaveXML(sfd.FileName))
                        {
                            return;
                        }
                    }
                    else if (!SaveXML(openFilePath))
                    {
                        return;
                    }
                }
            }

            // The baseline is reset before the combo boxes are cleared.
            dtoInput = new InputDto();

            // Each assignment to 0 fires SelectedIndexChanged, which empties that slot's list and
            // rebuilds the grid.
            cmbBlade1.SelectedValue = 0;
            cmbBlade2.SelectedValue = 0;
            cmbBlade3.SelectedValue = 0;
            cmbBlade4.SelectedValue = 0;
            cmbRifle1.SelectedValue = 0;
            cmbRifle2.SelectedValue = 0;
            cmbRifle3.SelectedValue = 0;
            cmbRifle4.SelectedValue = 0;
            cmbShield1.SelectedValue = 0;
            cmbShield2.SelectedValue = 0;
            cmbShield3.SelectedValue = 0;
            cmbShield4.SelectedValue = 0;
            cmbUnit.SelectedValue = 0;
            cmbParts1.SelectedValue = 0;
            cmbParts2.SelectedValue = 0;
            // With the path cleared, IsModified measures edits against an empty build, and the
            // next overwrite save asks for a name.
            openFilePath = string.Empty;

            Text = FORM_TITLE;
        }

        /// <summary>
        /// メニュー「開く」押下時
        /// </summary>
        private void miOpen_Click(object sender, EventArgs e)
        {
            // The chosen file's selections replace the current ones directly, and OpenXML reports
            // an unreadable file itself.
            if (ofd.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            OpenXML(ofd.FileName);
        }

        /// <summary>
        /// メニュー「上書き保存」押下時
        /// </summary>
        private void miModify_Click(object sender, EventArgs e)
        {
            if (!IsExistFile())
            {
                // Without an existing file, overwrite falls back to the Save As handler, which
                // asks for a name.
                miInsert.PerformClick();
                return;
            }

            SaveXML(openFilePath);
        }

        /// <summary>
        /// メニュー「名前を付けて保存」押下時
        /// </summary>
        private void miInsert_Click(object sender, EventArgs e)
        {
            // The dialog is prefilled with the current file name, or left empty for a new build.
            sfd.FileName = (string.IsNullOrEmpty(openFilePath)) ? string.Empty : Path.GetFileName(openFilePath);
            if (sfd.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            SaveXML(sfd.FileName);
        }

        /// <summary>
        /// メニュー「終了」押下時
        /// </summary>
        private void miClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// メニュー「複合スキル一覧」押下時
        /// </summary>
        private void miCompositeSkills_Click(object sender, EventArgs e)
        {
            // Only one composite skill window is kept. Once the user closes it, it is disposed,
            // and the next click creates a new one.
            if (this.frmCompositeSkills == null || this.frmCompositeSkills.IsDisposed)
            {
                this.frmCompositeSkills = new FRMCompositeSkills();
                this.frmCompositeSkills.Show();
            }
            else
            {
                this.frmCompositeSkills.Activate();
            }
        }

        /// <summary>
        /// メニュー「スクリンショットを保存」押下時
        /// </summary>
        private void miScreenShot_Click(object sender, EventArgs e)
        {
            // The default name is stamped with the local time as yyyyMMddHHmmss.
            sfdss.FileName = string.Format("ScreenShot_{0}", DateTime.Now.ToString("yyyyMMddHHmmss"));
            if (sfdss.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            label1.Focus();
            // DoEvents processes pending messages so the area under the closed save dialog is
            // repainted before the screen is read.
            Application.DoEvents();

            try
            {
                // The bitmap is the client area minus 26 pixels, the menu strip's height, so the
                // image starts just below the menu.
                using (Bitmap canvas = new Bitmap(ClientRectangle.Width, ClientRectangle.Height - 26, System.Drawing.Imaging.PixelFormat.Format32bppPArgb))
                using (Graphics graphics = Graphics.FromImage(canvas))
                {
                    // CopyFromScreen reads real screen pixels, so any window overlapping the form
                    // appears in the image.
                    Point ptDest = PointToScreen(new Point(0, 26));    // メニューの高さ分引く
                    Point ptSrc = new Point(0, 0);
                    graphics.CopyFromScreen(ptDest, ptSrc, this.ClientSize, CopyPixelOperation.SourceCopy);
                    canvas.Save(sfdss.FileName, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            catch (Exception ex)
            {
                // Errors from the capture or from writing the PNG are reported rather than thrown.
                ShowError(string.Format("スクリーンショットの保存に失敗しました。\n{0}", ex.Message));
                return;
            }
        }

        /// <summary>
        /// メニュー「バージョン情報」押下時
        /// </summary>
        private void miVersion_Click(object sender, EventArgs e)
        {
            // The current title, including any open file name, is passed in. The using block
            // disposes the modal form after it closes.
            using (FRMVersion frm = new FRMVersion(Text))
            {
                frm.ShowDialog();
            }
        }
        #endregion
    }
}
