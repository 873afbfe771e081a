/*
 * Maps to table ARTICOLI_SOSTITUIBILI an original article code of at most 50 characters, tied to a
 * promotion by PromozioneID, with its substitutes held as ArticoloSostituibileRiga rows.
 */
using TelnoVex.R1Engine.Common.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities
{
    [Table("ARTICOLI_SOSTITUIBILI")]
    public class ArticoloSostituibile: AuditEntityBase
    {
        [Required]
        public int PromozioneID { get; set; }


        [Required, StringLength(50)]
        public string ExtCodiceArticoloOriginale { get; set; }

        public virtual ICollection<ArticoloSostituibileRiga> ArticoliSostitutivi { get; set; }


        public ArticoloSostituibile()
        {
            // Starts as an empty set, so substitute rows can be added to a new instance without a
            // null check.
            this.ArticoliSostitutivi = new HashSet<ArticoloSostituibileRiga>();
        }


    }
}
