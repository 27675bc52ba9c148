namespace HotTab
{
	internal enum HOTTAB_CAMERA
	{
		oCam_Camera = CameraDeviceIdList.AV3850A22_SB_4B0,
		OFilm_90D = CameraDeviceIdList.AV5050A22_V_1_0,
		ACER_Orbicore = CameraDeviceIdList.DAP7_5M,
		ClearCam = CameraDeviceIdList.DAP7_2084_0405
	}
}
