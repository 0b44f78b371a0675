/*
 * Carries one technician's fields between the maintenance form and Tt_TechnicianService as plain
 * settable properties, with no checks or logic.
 */
using System;

namespace BRITEZA.Common.ViewModel
{
    /// <summary>A technician as the maintenance form hands it to Tt_TechnicianService (the columns of Tt_Technician).</summary>
    public class Tt_TechnicianVModel
    {
        public string Theme_OId { get; set; }
        public string technicianUid { get; set; }
        public string orgOId { get; set; }
        /// <summary>
        /// DeleteTt_Technician takes a string by this same name to pick the technician to remove.
        /// </summary>
        public string technicianOid { get; set; }
        public string technicianName { get; set; }
        public string personCode { get; set; }
        public string workUnit { get; set; }
        /// <summary>
        /// Unset int fields like this one and the flags below read as 0.
        /// </summary>
        public int persionSex { get; set; }
        /// <summary>
        /// DateTime is not nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime dtBirthday { get; set; }
        public string technicianPost { get; set; }
        public string mobilePhone { get; set; }
        public int isDelete { get; set; }
        public int isFrezz { get; set; }
        public int isUploaded { get; set; }
        public DateTime dateCreated { get; set; }
        public string personCreated { get; set; }
        public DateTime dateModified { get; set; }
        public string personModified { get; set; }
        public DateTime lastSynchronizeTime { get; set; }
        public string ResultTechnicianType { get; set; }
    }
}
