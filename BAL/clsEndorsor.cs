/*
 * Holds one endorsor's details and stores them as a row of the Endorsor table, where each public
 * property fills the column of the same name.
 */
namespace BAL
{
    public class clsEndorsor
    {
        public int EndorsorTypeId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Location { get; set; }
        public string Specialization { get; set; }
        public int CreatedBy { get; set; }

        /// <summary>
        /// Inserts the argument rather than the instance it is called on, so callers pass the
        /// filled object.
        /// </summary>
        public void Add(clsEndorsor objEndorsor)
        {
            clsDB.Insert("Endorsor", objEndorsor);
        }
    }
}
