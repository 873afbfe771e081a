/*
 * Maps to CONTRIBUTO_OMAGGI a pairing of a required gift article code with an optional
 * contribution article code, each at most 50 characters.
 */
using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace TelnoVex.R1Engine.PRM.Entities
{
    [Table("CONTRIBUTO_OMAGGI")]
    public class ContributoOmaggio: AuditEntityBase
    {
        [Required, MaxLength(50)]
        public string ExtCodiceArticoloOmaggio { get; set; }

        [MaxLength(50)]
        public string ExtCodiceArticoloContributo { get; set; }

    }
}
