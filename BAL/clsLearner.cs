/*
 * Holds one learner's details and stores them as a row of the Learner table, where each public
 * property fills the column of the same name.
 */
using System;

namespace BAL
{
    public class clsLearner
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Qualification { get; set; }
        public string Experience { get; set; }
        public string Employer { get; set; }
        /// <summary>
        /// Nullable, so a learner without a birth date is inserted with a null parameter, which the
        /// tests read back as DBNull.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public DateTime DateOfJoin { get; set; }
        public string Geography { get; set; }
        public string ImagePath { get; set; }
        public string IDProofPath { get; set; }
        public int ReferedId { get; set; }
        public int CreatedBy { get; set; }

        /// <summary>
        /// Inserts the argument rather than the instance, so the caller passes the object it
        /// filled.
        /// </summary>
        public void Add(clsLearner objLearner)
        {
            clsDB.Insert("Learner", objLearner);
        }
    }
}
