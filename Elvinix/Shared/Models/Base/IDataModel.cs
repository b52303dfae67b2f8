/*
 * Model exposing a mutable collection of gateways.
 */
using System.Collections.Generic;
using Elvinix.Shared.Models.Common;

namespace Elvinix.Shared.Models.Base
{
    public interface IDataModel
    {
        ICollection<Gateway> Gateways { get; set; }
    }
}
