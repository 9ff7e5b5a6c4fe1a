/*
 * Holds one staff role. RoleBLL.AddRole writes every property except RoleID.
 */
using System;

namespace HMS.Entities
{
    public class Role
    {
        public int RoleID { get; set; }
        public string RoleName { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
