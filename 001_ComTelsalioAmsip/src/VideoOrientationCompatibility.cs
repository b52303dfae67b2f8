namespace Com.Telsalio.Amsip {
	public partial class VideoOrientationCompatibility {
	}
}
