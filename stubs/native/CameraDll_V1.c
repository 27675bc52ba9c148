/* Stand-in for CameraDll_V1.dll, the video recorder that takes the camera by index: the recorder of
 * CameraDll.c under the V1 names, set up from CameraDll_V1.ini. */
#define DLL "CameraDll_V1"
#include "CameraDll.c"

uint32_t InitFilterGraphV1(void *hWnd, uint32_t uiMessage, uint32_t uiDevice)
{
    stub_log(DLL, "InitFilterGraphV1 device=%u", uiDevice);
    return InitFilterGraph(hWnd, uiMessage);
}

void DeinitFilterGraphV1(void)
{
    DeinitFilterGraph();
}

uint32_t VideoRecordStartV1(const uint16_t *szFilePath)
{
    return VideoRecordStart(szFilePath);
}

uint32_t VideoRecordStopV1(void)
{
    return VideoRecordStop();
}
