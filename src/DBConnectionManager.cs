/*
 * Reads skill, unit and parts master data from a SQLite database file and turns the rows into
 * typed DataTables or DTO lists. Each public method opens its own connection, runs one SQL
 * statement built with string.Format, reads the rows in order and closes the connection, so calls
 * share no state beyond the connection string. The master and child-skill lookups put a blank
 * entry with ID 0 ahead of the database rows. The skill-list methods instead compute an effect
 * level for each single skill and attach a note naming where that level comes from. The
 * CompositeSkills table links each composite skill ID to its member skill IDs, and most queries go
 * through it.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace GE2RBSkillSimulator
{
	public class DBConnectionManager
	{
		/// <summary>
		/// The Data Source is a relative path, so SQLite resolves the database file against the
		/// process's current working directory.
		/// </summary>
		private string connectionString = "Data Source=.\\DBGE2RB.db";

		/// <summary>
		/// マスタ取得
		/// </summary>
		/// <param name="tableName">テーブル</param>
		public DSGE2RB.CommonDataTable GetMasters(string tableName)
		{
			// The defaults stay empty when no case sets them; an empty skillTypes adds no extra
			// condition to the query.
			var childTableName = string.Empty;
			var key = string.Empty;
			var skillTypes = string.Empty;

			// The switch maps a master table to its link table and the link column. For example,
			// "Units" keeps only Units rows that have at least one UnitSkills row whose UnitID
			// equals M.ID.
			switch (tableName)
			{
				case "Skills":
					childTableName = "CompositeSkills";
					key = "CompositeSkillID";
					// Only the Skills master gets the extra filter, which limits it to SkillType 0
					// through 4. GetCompositeSkillsBySkillId uses the same range.
					skillTypes = "AND M.SkillType BETWEEN 0 AND 4";
					break;
				case "Units":
					childTableName = "UnitSkills";
					key = "UnitID";
					break;
				case "Parts":
					childTableName = "PartsSkills";
					key = "PartsID";
					break;
				default:
					tableName = string.Empty;
					break;
			}

			var dt = new DSGE2RB.CommonDataTable();										// DataTableインスタンス(戻り値用)

			using (var cn = new SQLiteConnection(this.connectionString))
			{
				// 生SQL
				cn.Open();
				var command = cn.CreateCommand();
				// The placeholders are {0} master table, {1} link table, {2} link column and {3}
				// the optional filter. The correlated EXISTS keeps masters that appear in the link
				// table, sorted by SortOrder.
				command.CommandText = string.Format(@"SELECT
	M.ID
	, M.Name
FROM
	{0} AS M
WHERE
	EXISTS (SELECT * FROM {1} WHERE {2} = M.ID)
    {3}
ORDER BY
	M.SortOrder;",
					tableName, childTableName, key, skillTypes);

				using (var read = command.ExecuteReader())
				{
					// 空を一行
					var dr = dt.NewCommonRow();
					// The blank row with ID 0 and an empty name is added before any database row,
					// so the result has at least one row even when the query returns nothing.
					dr.ID = 0;
					dr.Name = string.Empty;
					dt.Rows.Add(dr);
					while (read.Read())
					{
						// 取得データをData Rowで格納
						dr = dt.NewCommonRow();
						// Columns are read by position: 0 is the ID and 1 is the Name, in the
						// order of the SELECT list.
						dr.ID = read.GetInt32(0);
						dr.Name = read.GetString(1);
						dt.Rows.Add(dr);
					}
				}

				cn.Close();
			}

			return dt;
		}

		/// <summary>
		/// スキルコンボ選択時、絞り込みを行う
		/// </summary>
		/// <param name="tableName">テーブル</param>
		public List<CommonDto> GetChildSkills(string tableName)
		{
			// 単独スキルの絞り込み
			var sql = @"";
			// Each case builds a subquery correlated on the outer S.ID. The CompositeSkills case
			// keeps any skill that is a member of some composite. The UnitSkills and PartsSkills
			// cases keep skills that the link table references directly and that also appear as a
			// member skill in CompositeSkills.
			switch (tableName)
			{
				case "CompositeSkills":
					sql = "SELECT * FROM CompositeSkills WHERE SkillID = S.ID";
					break;
				case "UnitSkills":
					sql = "SELECT * FROM UnitSkills AS US INNER JOIN CompositeSkills AS CS ON CS.SkillID = US.SkillID WHERE US.SkillID = S.ID";
					break;
				case "PartsSkills":
					sql = "SELECT * FROM PartsSkills AS PS INNER JOIN CompositeSkills AS CS ON CS.SkillID = PS.SkillID WHERE PS.SkillID = S.ID";
					break;
				default:
					break;
			}

			var item = new List<CommonDto>(); // CommonDto型のリスト(Dto)

			using (var cn = new SQLiteConnection(this.connectionString))
			{
				// 生SQL
				cn.Open();
				var command = cn.CreateCommand();
				// The outer query lists Skills rows for which the chosen subquery finds at least
				// one row, ordered by SortOrder.
				command.CommandText = string.Format(@"SELECT
	S.ID
	, S.Name
FROM
	Skills AS S
WHERE
	EXISTS ({0})
ORDER BY
	S.SortOrder;",
					sql);

				using (var read = command.ExecuteReader())
				{
					// 空を一行
					item.Add(new CommonDto() { ID = 0, Name = string.Empty });

					while (read.Read())
					{
						// 取得データをDtoで格納
						item.Add(new CommonDto(){ID = read.GetInt32(0), Name = read.GetString(1)});
					}
				}

				cn.Close();
			}

			return item;
		}

		/// <summary>
		/// スキル一覧取得
		/// </summary>
		/// <param name="compositeSkillId">複合スキルID</param>
		/// <param name="controlType">アイテムタイプ</param>
		/// <returns>スキル可変長表</returns>
		public List<SkillsDto> GetSkillsByCompositeSkillID(int compositeSkillId, int controlType)
		{
			// アイテムタイプによって文字列変更
			var equipmentName = string.Empty;

			// controlType picks the equipment label placed at the start of each note. Any value
			// other than 1, 2 or 3 leaves the label empty, so the note then begins with ":".
			switch (controlType)
			{
				case 1: // ブレード
					equipmentName = "刀身";
					break;
				case 2: // ガンナー
					equipmentName = "銃身";
					break;
				case 3: // シールド
					equipmentName = "装甲";
					break;
				default:
					break;
			}

			var item = new List<SkillsDto>(); // Skills型のリスト(Dto)

			using (var cn = new SQLiteConnection(this.connectionString)) // cn=SQLiteConnection
			{
				// 生SQL
				cn.Open();
				var command = cn.CreateCommand();
				// The query returns one row per member skill of the given composite, sorted by the
				// member's SortOrder. Skills is joined twice: CSS supplies the composite's own
				// name and S supplies the member's name. EffectLevel is 10 × Magnification when
				// FixedLevel is 0 and FixedLevel otherwise. For example, Magnification 2 with
				// FixedLevel 0 gives 20, and FixedLevel -5 gives -5.
				command.CommandText = string.Format(@"SELECT
	CS.SkillID
	, S.Name AS SkillName
	, S.SkillType
	, CASE
        WHEN CS.FixedLevel = 0 THEN 10 * CS.Magnification
        ELSE CS.FixedLevel
    END AS EffectLevel
    , CSS.Name AS CompositeSkillName
FROM
	CompositeSkills AS CS
    LEFT JOIN Skills AS CSS ON
        CSS.ID = CS.CompositeSkillID
	LEFT JOIN Skills AS S ON
		S.ID = CS.SkillID
WHERE
	CS.CompositeSkillID = {0}
ORDER BY
    S.SortOrder;",
					compositeSkillId);

				using (var read = command.ExecuteReader())
				{
					while (read.Read())
					{
						// Column 3 is used both for EffectLevel and for the note. For example,
						// label 刀身, composite name X and level 20 give "刀身:X(Lv20)".
						item.Add(
							new SkillsDto()
							{
								SkillID = read.GetInt32(0)
								, SkillName = read.GetString(1)
								, SkillType = read.GetInt32(2)
								, EffectLevel = read.GetInt32(3)
								, Notes = new List<string>()
								{
									string.Format("{0}:{1}(Lv{2})", equipmentName, read.GetString(4), read.GetInt32(3))
								}
							});
					}
				}

				cn.Close();
			}

			return item;
		}

		/// <summary>
		/// スキル一覧取得
		/// </summary>
		/// <param name="unitId">ユニットID</param>
		/// <returns>スキル可変長表</returns>
		public List<SkillsDto> GetSkillsByUnitID(int unitId)
		{
			var item = new List<SkillsDto>(); // Skills型のリスト(Dto)

			using (var cn = new SQLiteConnection(this.connectionString)) // cn=SQLiteConnection
			{
				// 生SQL
				cn.Open();
				var command = cn.CreateCommand();
				// The query expands each composite the unit carries into its member skills and
				// groups by member, so contributions from several composites add up. If the
				// group's FixedLevel total is 0, the level is the sum of EffectLevel ×
				// Magnification. For example, 3 × 2 from one composite plus 1 × 1 from another
				// gives 7. Otherwise the level is the FixedLevel total.
				command.CommandText = string.Format(@"SELECT
	CS.SkillID
	, S.Name AS SkillName
	, S.SkillType
	, CASE
		WHEN SUM(CS.FixedLevel) = 0 THEN SUM(US.EffectLevel * CS.Magnification)
		ELSE SUM(CS.FixedLevel)
	END AS EffectLevel
    , U.Name AS UnitName
FROM
	UnitSkills AS US
	LEFT JOIN CompositeSkills AS CS ON
		CS.CompositeSkillID = US.SkillID
    LEFT JOIN Units AS U ON
        U.ID = US.UnitID
	LEFT JOIN Skills AS S ON
		S.ID = CS.SkillID
WHERE
	US.UnitID = {0}
GROUP BY
	CS.SkillID
	, S.Name
    , U.Name;",
					unitId);

				using (var read = command.ExecuteReader())
				{
					while (read.Read())
					{
						// The note carries the unit name and the summed level from column 3.
						item.Add(
							new SkillsDto()
							{
								SkillID = read.GetInt32(0)
								, SkillName = read.GetString(1)
								, SkillType = read.GetInt32(2)
								, EffectLevel = read.GetInt32(3)
								, Notes = new List<string>()
								{
									string.Format("制御ユニット:{0}(Lv{1})", read.GetString(4), read.GetInt32(3))
								}
							});
					}
				}

				cn.Close();
			}

			return item;
		}

		/// <summary>
		/// スキル一覧取得
		/// </summary>
		/// <param name="partsId">パーツID</param>
		/// <returns>スキル可変長表</returns>
		public List<SkillsDto> GetSkillsByPartsID(int partsId)
		{
			var item = new List<SkillsDto>(); // Skills型のリスト(Dto)

			using (var cn = new SQLiteConnection(this.connectionString)) // cn=SQLiteConnection
			{
				// 生SQL
				cn.Open();
				var command = cn.CreateCommand();
				// This works the same way as GetSkillsByUnitID, but uses PartsSkills and Parts, so
				// the levels are summed per member skill across all composites on the part.
				command.CommandText = string.Format(@"SELECT
	CS.SkillID
	, S.Name AS SkillName
	, S.SkillType
	, CASE
		WHEN SUM(CS.FixedLevel) = 0 THEN SUM(PS.EffectLevel * CS.Magnification)
		ELSE SUM(CS.FixedLevel)
	END AS EffectLevel
    , P.Name AS PartsName
FROM
	PartsSkills AS PS
	LEFT JOIN CompositeSkills AS CS ON
		CS.CompositeSkillID = PS.SkillID
    LEFT JOIN Parts AS P ON
        P.ID = PS.PartsID
	LEFT JOIN Skills AS S ON
		S.ID = CS.SkillID
WHERE
	PS.PartsID = {0}
GROUP BY
	CS.SkillID
	, S.Name
    , P.Name;",
					partsId);

				using (var read = command.ExecuteReader())
				{
					while (read.Read())
					{
						// The note carries the part name and the summed level.
						item.Add(
							new SkillsDto()
							{
								SkillID = read.GetInt32(0)
								, SkillName = read.GetString(1)
								, SkillType = read.GetInt32(2)
								, EffectLevel = read.GetInt32(3)
								, Notes = new List<string>() { string.Format("強化パーツ:{0}(Lv{1})", read.GetString(4), read.GetInt32(3)) }
							});
					}
				}

				cn.Close();
			}

			return item;
		}

		/// <summary>
		/// 複合スキルIDの取得
		/// </summary>
		/// <param name="skillId">スキルID</param>
		/// <returns>スキル可変長表</returns>
		public List<CommonDto> GetCompositeSkillsBySkillId(int skillId)
		{
			var item = new List<CommonDto>(); // CommonDto型のリスト(Dto)

			using (var cn = new SQLiteConnection(this.connectionString)) // cn=SQLiteConnection
			{
				// 生SQL
				cn.Open();
				var command = cn.CreateCommand();
				// This is a reverse lookup: it finds composites that contain the given skill as a
				// member. The WHERE condition on S.SkillType also drops rows whose composite has
				// no Skills row, even though the join is a LEFT JOIN. Unlike GetChildSkills, no
				// blank entry is added.
				command.CommandText = string.Format(@"SELECT
	CompositeSkillID AS SkillID
	, S.Name AS SkillName
FROM
	CompositeSkills AS CS
	LEFT JOIN Skills AS S ON
		S.ID = CS.CompositeSkillID
WHERE
	CS.SkillID = {0}
    AND S.SkillType BETWEEN 0 AND 4
ORDER BY
	S.SortOrder",
					skillId);

				using (var read = command.ExecuteReader())
				{
					while (read.Read())
					{
						item.Add(new CommonDto() { ID = read.GetInt32(0), Name = read.GetString(1) });
					}
				}

				cn.Close();
			}

			return item;
		}

		/// <summary>
		/// Builds one row per composite skill with up to four member slots. Slot k comes from the
		/// CompositeSkills row with SortOrder = k.
		/// </summary>
		public DSGE2RB.CompositeSkillsDataTable GetCompositeSkills()
		{
			var item = new DSGE2RB.CompositeSkillsDataTable();								// DataTableインスタンス(戻り値用)

			using (var cn = new SQLiteConnection(this.connectionString))
			{
				cn.Open();

				var command = cn.CreateCommand();
				// Slot 1 uses an INNER JOIN, so composites without a SortOrder 1 row are left out;
				// slots 2 to 4 are LEFT JOINs and come back NULL when missing. A slot's
				// Magnification is 0 when the slot is missing, 1 or -1 when FixedLevel is positive
				// or negative, and Magnification otherwise. SkillCount is the highest slot with a
				// member name; for example, slots 1 and 2 give 2.
				command.CommandText = @"SELECT
	S.Name AS CompositeSkillName
	, S1.Name AS SkillName1
	, CASE
		WHEN CS1.SkillID IS NULL THEN 0
		ELSE CASE
			WHEN CS1.FixedLevel > 0 THEN 1
			WHEN CS1.FixedLevel < 0 THEN -1
			ELSE CS1.Magnification
		END
	END AS Magnification1
	, S2.Name AS SkillName2
	, CASE
		WHEN CS2.SkillID IS NULL THEN 0
		ELSE CASE
			WHEN CS2.FixedLevel > 0 THEN 1
			WHEN CS2.FixedLevel < 0 THEN -1
			ELSE CS2.Magnification
		END
	END AS Magnification2
	, S3.Name AS SkillName3
	, CASE
		WHEN CS3.SkillID IS NULL THEN 0
		ELSE CASE
			WHEN CS3.FixedLevel > 0 THEN 1
			WHEN CS3.FixedLevel < 0 THEN -1
			ELSE CS3.Magnification
		END
	END AS Magnification3
	, S4.Name AS SkillName4
	, CASE
		WHEN CS4.SkillID IS NULL THEN 0
		ELSE CASE
			WHEN CS4.FixedLevel > 0 THEN 1
			WHEN CS4.FixedLevel < 0 THEN -1
			ELSE CS4.Magnification
		END
	END AS Magnification4
	, CASE
		WHEN S4.Name IS NOT NULL THEN 4
		WHEN S3.Name IS NOT NULL THEN 3
		WHEN S2.Name IS NOT NULL THEN 2
		ELSE 1
	END AS SkillCount
FROM
	Skills AS S
	INNER JOIN CompositeSkills AS CS1 ON
		CS1.CompositeSkillID = S.ID
		AND CS1.SortOrder = 1
	LEFT JOIN Skills AS S1 ON
		S1.ID = CS1.SkillID
	LEFT JOIN CompositeSkills AS CS2 ON
		CS2.CompositeSkillID = S.ID
		AND CS2.SortOrder = 2
	LEFT JOIN Skills AS S2 ON
		S2.ID = CS2.SkillID
	LEFT JOIN CompositeSkills AS CS3 ON
		CS3.CompositeSkillID = S.ID
		AND CS3.SortOrder = 3
	LEFT JOIN Skills AS S3 ON
		S3.ID = CS3.SkillID
	LEFT JOIN CompositeSkills AS CS4 ON
		CS4.CompositeSkillID = S.ID
		AND CS4.SortOrder = 4
	LEFT JOIN Skills AS S4 ON
		S4.ID = CS4.SkillID
ORDER BY
	SkillCount
	, CompositeSkillName;";

				using (var read = command.ExecuteReader())
				{
					while (read.Read())
					{
						var row = item.NewCompositeSkillsRow();

						// The IsDBNull checks turn NULL names into empty strings and NULL numbers
						// into 0, so the typed row setters never receive DBNull.
						row.CompositeSkillName = read.IsDBNull(0) ? string.Empty : read.GetString(0);

						// SkillName1
						row.SkillName1 = read.IsDBNull(1) ? string.Empty : read.GetString(1);

						// Magnification1
						row.Magnification1 = read.IsDBNull(2) ? 0 : read.GetInt32(2);

						// SkillName2
						row.SkillName2 = read.IsDBNull(3) ? string.Empty : read.GetString(3);

						// Magnification2
						row.Magnification2 = read.IsDBNull(4) ? 0 : read.GetInt32(4);

						// SkillName3
						row.SkillName3 = read.IsDBNull(5) ? string.Empty : read.GetString(5);

						// Magnification3
						row.Magnification3 = read.IsDBNull(6) ? 0 : read.GetInt32(6);

						// SkillName4
						row.SkillName4 = read.IsDBNull(7) ? string.Empty : read.GetString(7);

						// Magnification4
						row.Magnification4 = read.IsDBNull(8) ? 0 : read.GetInt32(8);

						// 合計スキルスロット数
						row.SkillCount = read.IsDBNull(9) ? 0 : read.GetInt32(9);

						item.Rows.Add(row);
					}
				}

				cn.Close();
			}
			return item;
		}

		/// <summary>
		/// 装備候補ユニットの取得
		/// </summary>
		/// <param name="skillId">スキルID</param>
		/// <returns>ユニット可変長表</returns>
		public List<CommonDto> GetUnitsBySkillId(int skillId)
		{
			// スキルIDから、装備候補ユニットを検索
			var item = new List<CommonDto>(); // CommonDto型のリスト(Dto)
			using (var cn = new SQLiteConnection(this.connectionString)) // cn=SQLiteConnection
			{
				// 生SQL
				cn.Open();
				var command = cn.CreateCommand();
				// This returns units whose UnitSkills rows reference a composite containing the
				// skill. There is no DISTINCT, so a unit linked to two such composites appears
				// twice.
				command.CommandText = string.Format(@"SELECT
	US.UnitID
	, U.Name AS UnitName
FROM
	UnitSkills AS US
	LEFT JOIN Units AS U ON
		U.ID = US.UnitID
	LEFT JOIN CompositeSkills AS CS ON
		CS.CompositeSkillID = US.SkillID
WHERE
	CS.SkillID = {0}
ORDER BY
	U.SortOrder;",
					skillId);

				using (var read = command.ExecuteReader())
				{
					while (read.Read())
					{
						item.Add(new CommonDto() { ID = read.GetInt32(0), Name = read.GetString(1) });
					}
				}

				cn.Close();
			}

			return item;
		}

		/// <summary>
		/// 装備候補パーツの取得
		/// </summary>
		/// <param name="skillId">スキルID</param>
		/// <returns>パーツ可変長表</returns>
		public List<CommonDto> GetPartsBySkillId(int skillId)
		{
			var item = new List<CommonDto>(); // CommonDto型のリスト(Dto)

			using (var cn = new SQLiteConnection(this.connectionString)) // cn=SQLiteConnection
			{
				// 生SQL
				cn.Open();
				var command = cn.CreateCommand();
				// This mirrors GetUnitsBySkillId, using PartsSkills and Parts, so a part can also
				// appear once for each matching composite.
				command.CommandText = string.Format(@"SELECT
	PS.PartsID
	, P.Name AS PartsName
FROM
	PartsSkills AS PS
	LEFT JOIN Parts AS P ON
		P.ID = PS.PartsID
	LEFT JOIN CompositeSkills AS CS ON
		CS.CompositeSkillID = PS.SkillID
WHERE
	CS.SkillID = {0}
ORDER BY
	P.SortOrder;",
					skillId);

				using (var read = command.ExecuteReader())
				{
					while (read.Read())
					{
						item.Add(new CommonDto() { ID = read.GetInt32(0), Name = read.GetString(1) });
					}
				}

				cn.Close();
			}

			return item;
		}
	}
}
