/*
 * Holds one state row whose property names bind StateDAL's parameters; Add writes CteatedBy and
 * CreatedOn, Update writes ModifyBy and ModifyOn.
 */
using System;

namespace HMS.Entities
{
    public class State
    {
        public int StateID { get; set; }
        public int CountryID { get; set; }
        public string StateName { get; set; }
        public bool Active { get; set; }
        public string CteatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string ModifyBy { get; set; }
        public DateTime ModifyOn { get; set; }
    }
}
