/*
 * Wraps a unit string in a record that EF Core maps as an owned type of its owning entity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace MeldeRo.Core.Entities
{
    [Owned]
    public record MeasureUnit(string Value)
    {
        /// <summary>
        /// Chains to an empty Value so an instance can be built without arguments.
        /// </summary>
        private MeasureUnit() : this("") { }
        /// <summary>
        /// Lets a plain string be used wherever a MeasureUnit is expected, e.g. MeasureUnit m =
        /// "kg".
        /// </summary>
        public static implicit operator MeasureUnit(string code) => new MeasureUnit(code);
    }
}
