/* Stand-in for s3disply.dll, the VIA graphics driver's display rotation: S3Dsp_Initialize opens the
 * driver when s3disply.ini says one is there (Driver=1); S3Dsp_SetOrientationState keeps the state
 * code HotTab sends (0, 16, 3, 19 for 0, 90, 180, 270 degrees) while the driver is open. */
#include "stub.h"

static int open_, orientation;

int S3Dsp_Initialize(void)
{
    open_ = (int)stub_get_long("s3disply.ini", "Driver", 0);
    orientation = (int)stub_get_long("s3disply.ini", "Orientation", 0);
    stub_log("s3disply", "S3Dsp_Initialize -> %d", open_);
    return open_;
}

int S3Dsp_Finalize(void)
{
    stub_log("s3disply", "S3Dsp_Finalize");
    open_ = 0;
    return 1;
}

int S3Dsp_SetOrientationState(unsigned int state)
{
    stub_log("s3disply", "S3Dsp_SetOrientationState %u (was %d)%s", state, orientation, open_ ? "" : ": driver not open");
    if (!open_)
        return 0;
    orientation = (int)state;
    return 1;
}
