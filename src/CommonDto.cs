/*
 * Holds a numeric ID paired with a display name as plain data.
 */
namespace GE2RBSkillSimulator
{
    public class CommonDto
    {
        public int ID { get; set; }
        
        public string Name { get; set; }

    }
}
