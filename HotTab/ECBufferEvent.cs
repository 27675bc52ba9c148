/*
 * Declares three internal buffer event values, numbered zero to two in declaration order.
 */
namespace HotTab
{
	internal enum ECBufferEvent
	{
		ECBufferEvent_WaitInputBufferEmpty,
		ECBufferEvent_WaitOutputBufferFull,
		ECBufferEvent_CleanOutputBuffer
	}
}
