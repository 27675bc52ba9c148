using System.Runtime.InteropServices;

namespace HotTab
{
	public static class FangtecCameraDLL
	{
		[DllImport("FangtecCameraDLL.dll")]
		public static extern int Flash(int iOn);
		[DllImport("FangtecCameraDLL.dll")]
		public static extern int ALC_UnInitialization();
	}
}
