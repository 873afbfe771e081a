/*
 * Maps to FLAG_OPTION a flag option: a required type of up to 100 characters, an optional
 * description, a required target article string and a required TipoFlagOptionPromoEnum value.
 */
using TelnoVex.R1Engine.Common.Data;
using TelnoVex.R1Engine.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace TelnoVex.R1Engine.PRM.Entities
{
    [Table("FLAG_OPTION")]
    public class FlagOption : AuditEntityBase
    {
        [Required, StringLength(100)]
        public string Tipo { get; set; }

        public string Descrizione { get; set; }

        [Required]
        public string ArticoliTarget { get; set; }

        [Required]
        public TipoFlagOptionPromoEnum TipoFlagOptionPromoEnum { get; set; }
    }
}
