namespace GE2RBSkillSimulator
{
	/// <summary>
	/// スキル情報
	/// </summary>
	public class CompositeSkillsDto
	{
		/// <summary>
		/// 複合スキル名
		/// </summary>
		public string CompositeSkillName { get; set; }

		/// <summary>
		/// These fields match the columns of the DataTable row that GetCompositeSkills fills, where
		/// a Magnification of 0 marks an empty slot.
		/// </summary>
		public string SkillName1 { get; set; }
		public int Magnification1 { get; set; }

		public string SkillName2 { get; set; }
		public int Magnification2 { get; set; }

		public string SkillName3 { get; set; }
		public int Magnification3 { get; set; }

		public string SkillName4 { get; set; }
		public int Magnification4 { get; set; }

		public int SkillCount { get; set; }
	}
}
