using System;

namespace Elvinix.Access.Core.Services.Soap {
	/// <summary>
	/// A SOAP service client; disposing it releases its HTTP resources.
	/// </summary>
	public interface ISoapClient : IDisposable {
	}
}
