/*
 * Carries one skill's ID, name, type, effect level and note strings as plain data.
 */
using System.Collections.Generic;

namespace GE2RBSkillSimulator
{
    public class SkillsDto
    {
        public int SkillID { get; set; }

        public string SkillName { get; set; }

        public int SkillType { get; set; }

        public int EffectLevel { get; set; }

        public List<string> Notes { get; set; }
    }
}
