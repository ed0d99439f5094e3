/*
 * Base for models whose ToString returns an ObjectDumper dump of the instance.
 */
namespace NorveVia.Kis.BL.Contracts.Account.Models
{
    using NorveVia.UI.Core.Services;

    public class SerializableModel
    {
        public override string ToString()
        {
            return ObjectDumper.Dump(this);
        }
    }
}
