namespace GE2RBSkillSimulator
{
	/// <summary>
	/// 定数
	/// </summary>
	public static class Constant
	{
		/// <summary>
		/// 複合スキル一覧の倍率(負の構成スキルは-1、正の構成スキルは1)
		/// </summary>
		public enum SkillMagnificationType
		{
			/// <summary>
			/// 減少
			/// </summary>
			DECREASED = -1,

			/// <summary>
			/// 増加
			/// </summary>
			INCREASE = 1,
		}
	}
}
