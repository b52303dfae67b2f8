namespace Com.Telsalio.Amsip {
	public partial class VideoDisplay {
	}
}
