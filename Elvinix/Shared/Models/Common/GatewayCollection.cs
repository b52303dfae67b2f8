using System.Collections.Generic;

namespace Elvinix.Shared.Models.Common
{
    /// <summary>
    /// The gateways of one user, decoded from the JSON array the gateways service returns.
    /// </summary>
    public class GatewayCollection : List<Gateway>
    {
    }
}
