/*
 * Carries fifteen integers as plain data: four each for blade, rifle and shield, one for unit and
 * two for parts. It has no logic of its own.
 */
namespace GE2RBSkillSimulator
{
    public class InputDto
    {
        public int cmbBlade1 { get; set; }

        public int cmbBlade2 { get; set; }

        public int cmbBlade3 { get; set; }

        public int cmbBlade4 { get; set; }

        public int cmbRifle1 { get; set; }

        public int cmbRifle2 { get; set; }

        public int cmbRifle3 { get; set; }

        public int cmbRifle4 { get; set; }

        public int cmbShield1 { get; set; }

        public int cmbShield2 { get; set; }

        public int cmbShield3 { get; set; }

        public int cmbShield4 { get; set; }

        public int cmbUnit { get; set; }

        public int cmbParts1 { get; set; }

        public int cmbParts2 { get; set; }
    }
}
