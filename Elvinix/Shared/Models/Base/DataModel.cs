/*
 * Holds the user's gateways in a list that starts empty rather than null.
 */
using System.Collections.Generic;
using Elvinix.Shared.Models.Common;

namespace Elvinix.Shared.Models.Base
{
    public class DataModel : IDataModel
    {
        public ICollection<Gateway> Gateways { get; set; } = new List<Gateway>();
    }
}
