/*
 * Four EventArgs types carry the arguments of each listener callback to standard .NET event
 * handlers. Each one stores its constructor values in private fields and exposes them only through
 * read-only P-numbered properties, in the same order as the Java callback's parameters.
 * IAmsipServiceListenerImplementor builds a new instance for every callback it forwards.
 */
namespace Com.Telsalio.Amsip {

	public partial class NewAmsipCallEventEventArgs : global::System.EventArgs {
		/// <summary>
		/// The parameter is declared non-nullable, yet the implementor passes a nullable call
		/// straight through, so P0 can be null.
		/// </summary>
		public NewAmsipCallEventEventArgs (global::Com.Telsalio.Amsip.AmsipCall p0)
		{
			this.p0 = p0;
		}

		global::Com.Telsalio.Amsip.AmsipCall p0;
		public global::Com.Telsalio.Amsip.AmsipCall P0 {
			get { return p0; }
		}
	}

	public partial class RegistrationEventEventArgs : global::System.EventArgs {
		/// <summary>
		/// Values keep the callback's order: int, string, int, string. The strings can arrive as
		/// null from the implementor even though they are declared non-nullable.
		/// </summary>
		public RegistrationEventEventArgs (int p0, string p1, int p2, string p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}

		string p3;
		public string P3 {
			get { return p3; }
		}
	}

	public partial class RemoveAmsipCallEventEventArgs : global::System.EventArgs {
		public RemoveAmsipCallEventEventArgs (global::Com.Telsalio.Amsip.AmsipCall p0)
		{
			this.p0 = p0;
		}

		global::Com.Telsalio.Amsip.AmsipCall p0;
		public global::Com.Telsalio.Amsip.AmsipCall P0 {
			get { return p0; }
		}
	}

	public partial class StatusAmsipCallEventEventArgs : global::System.EventArgs {
		/// <summary>
		/// Same shape as the other call-carrying args; a new instance is made for every status
		/// callback.
		/// </summary>
		public StatusAmsipCallEventEventArgs (global::Com.Telsalio.Amsip.AmsipCall p0)
		{
			this.p0 = p0;
		}

		global::Com.Telsalio.Amsip.AmsipCall p0;
		public global::Com.Telsalio.Amsip.AmsipCall P0 {
			get { return p0; }
		}
	}
}
