/*
 * Holds the typed tables that the forms bind to through BindingSource, each registered under a
 * fixed table name. The constructor adds five tables, and a designer BindingSource whose
 * DataSource is this set finds its table by the name given in its DataMember. IDNameDataTable
 * supplies the ID and Name columns shared by the simple master tables. The tables with typed rows
 * override GetRowType and NewRowFromBuilder so that NewRow returns their own row class, whose
 * properties read and write columns by name.
 */
using System;
using System.Data;

namespace GE2RBSkillSimulator
{
	/// <summary>
	/// 画面にバインドするデータセット
	/// </summary>
	public class DSGE2RB : DataSet
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DSGE2RB()
		{
			// デザイナーのBindingSourceがDataMemberで参照する表
			Tables.Add(new AllSkillsDataTable());
			// DataSet rejects a second table with the same name, so each table class passes its
			// own name to its base constructor.
			Tables.Add(new CompositeSkillsDataTable());
			Tables.Add(new PartsDataTable());
			Tables.Add(new SkillsDataTable());
			Tables.Add(new UnitsDataTable());
		}

		/// <summary>
		/// ID・名称を持つ表
		/// </summary>
		public class IDNameDataTable : DataTable
		{
			/// <summary>
			/// Subclasses give only the table name; ID is an int and Name a string, matching the
			/// ValueMember and DisplayMember that the list and combo controls bind to.
			/// </summary>
			public IDNameDataTable(string tableName) : base(tableName)
			{
				Columns.Add("ID", typeof(int));
				Columns.Add("Name", typeof(string));
			}
		}

		/// <summary>
		/// マスタ(コンボボックス用)
		/// </summary>
		public class CommonDataTable : IDNameDataTable
		{
			public CommonDataTable() : base("Common") { }

			public CommonRow NewCommonRow()
			{
				// The cast holds because NewRow builds each row through NewRowFromBuilder below,
				// which creates a CommonRow.
				return (CommonRow)NewRow();
			}

			/// <summary>
			/// Must agree with the class made in NewRowFromBuilder so that the table's declared row
			/// type and the rows it builds are the same.
			/// </summary>
			protected override Type GetRowType()
			{
				return typeof(CommonRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new CommonRow(builder);
			}
		}

		/// <summary>
		/// マスタの行
		/// </summary>
		public class CommonRow : DataRow
		{
			internal CommonRow(DataRowBuilder builder) : base(builder) { }

			public int ID
			{
				// Casting a DBNull value throws InvalidCastException, so ID must be set before it
				// is read.
				get { return (int)this["ID"]; }
				set { this["ID"] = value; }
			}

			public string Name
			{
				get { return (string)this["Name"]; }
				set { this["Name"] = value; }
			}
		}

		/// <summary>
		/// 強化パーツ
		/// </summary>
		public class PartsDataTable : IDNameDataTable
		{
			/// <summary>
			/// Parts, Skills and Units differ only in table name and keep plain DataRow rows, whose
			/// values are read through the ID and Name columns.
			/// </summary>
			public PartsDataTable() : base("Parts") { }
		}

		/// <summary>
		/// スキル
		/// </summary>
		public class SkillsDataTable : IDNameDataTable
		{
			public SkillsDataTable() : base("Skills") { }
		}

		/// <summary>
		/// 制御ユニット
		/// </summary>
		public class UnitsDataTable : IDNameDataTable
		{
			public UnitsDataTable() : base("Units") { }
		}

		/// <summary>
		/// 保有スキル一覧
		/// </summary>
		public class AllSkillsDataTable : DataTable
		{
			public AllSkillsDataTable() : base("AllSkills")
			{
				// The skill grids bind their columns to SkillName, SkillType and EffectLevel by
				// these exact names.
				Columns.Add("SkillID", typeof(int));
				Columns.Add("SkillName", typeof(string));
				Columns.Add("SkillType", typeof(int));
				Columns.Add("EffectLevel", typeof(int));
				Columns.Add("Notes", typeof(string));
			}

			public AllSkillsRow NewAllSkillsRow()
			{
				return (AllSkillsRow)NewRow();
			}

			protected override Type GetRowType()
			{
				return typeof(AllSkillsRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new AllSkillsRow(builder);
			}
		}

		/// <summary>
		/// 保有スキル一覧の行
		/// </summary>
		public class AllSkillsRow : DataRow
		{
			internal AllSkillsRow(DataRowBuilder builder) : base(builder) { }

			public int SkillID
			{
				get { return (int)this["SkillID"]; }
				set { this["SkillID"] = value; }
			}

			public string SkillName
			{
				get { return (string)this["SkillName"]; }
				set { this["SkillName"] = value; }
			}

			public int SkillType
			{
				get { return (int)this["SkillType"]; }
				set { this["SkillType"] = value; }
			}

			public int EffectLevel
			{
				get { return (int)this["EffectLevel"]; }
				set { this["EffectLevel"] = value; }
			}

			public string Notes
			{
				get { return (string)this["Notes"]; }
				set { this["Notes"] = value; }
			}
		}

		/// <summary>
		/// 複合スキル一覧
		/// </summary>
		public class CompositeSkillsDataTable : DataTable
		{
			public CompositeSkillsDataTable() : base("CompositeSkills")
			{
				Columns.Add("CompositeSkillName", typeof(string));
				// Adds the name and magnification columns in pairs. For i = 1 to 4 this gives
				// SkillName1, Magnification1 through SkillName4, Magnification4, placed between
				// CompositeSkillName and SkillCount: ten columns in all.
				for (int i = 1; i <= 4; i++)
				{
					Columns.Add("SkillName" + i, typeof(string));
					Columns.Add("Magnification" + i, typeof(int));
				}
				Columns.Add("SkillCount", typeof(int));
			}

			public CompositeSkillsRow NewCompositeSkillsRow()
			{
				return (CompositeSkillsRow)NewRow();
			}

			protected override Type GetRowType()
			{
				return typeof(CompositeSkillsRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new CompositeSkillsRow(builder);
			}
		}

		/// <summary>
		/// 複合スキル一覧の行
		/// </summary>
		public class CompositeSkillsRow : DataRow
		{
			internal CompositeSkillsRow(DataRowBuilder builder) : base(builder) { }

			public string CompositeSkillName
			{
				get { return (string)this["CompositeSkillName"]; }
				set { this["CompositeSkillName"] = value; }
			}

			/// <summary>
			/// SkillName1 to SkillName4 and Magnification1 to Magnification4 read the columns made
			/// by the constructor loop, so these names must match the strings built there.
			/// </summary>
			public string SkillName1
			{
				get { return (string)this["SkillName1"]; }
				set { this["SkillName1"] = value; }
			}

			public int Magnification1
			{
				get { return (int)this["Magnification1"]; }
				set { this["Magnification1"] = value; }
			}

			public string SkillName2
			{
				get { return (string)this["SkillName2"]; }
				set { this["SkillName2"] = value; }
			}

			public int Magnification2
			{
				get { return (int)this["Magnification2"]; }
				set { this["Magnification2"] = value; }
			}

			public string SkillName3
			{
				get { return (string)this["SkillName3"]; }
				set { this["SkillName3"] = value; }
			}

			public int Magnification3
			{
				get { return (int)this["Magnification3"]; }
				set { this["Magnification3"] = value; }
			}

			public string SkillName4
			{
				get { return (string)this["SkillName4"]; }
				set { this["SkillName4"] = value; }
			}

			public int Magnification4
			{
				get { return (int)this["Magnification4"]; }
				set { this["Magnification4"] = value; }
			}

			public int SkillCount
			{
				get { return (int)this["SkillCount"]; }
				set { this["SkillCount"] = value; }
			}
		}
	}
}
