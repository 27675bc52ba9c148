/* Part of the DirectShowLib stand-in (see DsDevice.cs): a capture graph from a stand-in camera to a sample
 * grabber, streaming generated frames to the grabber's callback while it runs. */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace DirectShowLib
{
    public static class MediaType
    {
        public static readonly Guid Video = new Guid("73646976-0000-0010-8000-00AA00389B71");
    }

    public static class MediaSubType
    {
        public static readonly Guid RGB24 = new Guid("e436eb7d-524f-11ce-9f53-0020af0ba770");
        public static readonly Guid RGB32 = new Guid("e436eb7e-524f-11ce-9f53-0020af0ba770");
    }

    public static class FormatType
    {
        public static readonly Guid VideoInfo = new Guid("05589f80-c356-11ce-bf01-00aa0055595a");
    }

    public static class PinCategory
    {
        public static readonly Guid Capture = new Guid("fb6c4281-0353-11d1-905f-0000c0cc16ba");
    }

    public static class DsError
    {
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
                Marshal.ThrowExceptionForHR(hr);
        }
    }

    public static class DsUtils
    {
        public static void FreeAMMediaType(AMMediaType mt)
        {
            Marshal.FreeCoTaskMem(mt.formatPtr);
            mt.formatPtr = IntPtr.Zero;
        }
    }

    public class AMMediaType
    {
        public Guid majorType;
        public Guid subType;
        public Guid formatType;
        public IntPtr formatPtr;
    }

    public struct BitmapInfoHeader
    {
        public int Width;
        public int Height;
        public short BitCount;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class VideoInfoHeader
    {
        public BitmapInfoHeader BmiHeader;

        internal IntPtr ToCoTaskMem()
        {
            IntPtr p = Marshal.AllocCoTaskMem(Marshal.SizeOf(this));
            Marshal.StructureToPtr(this, p, false);
            return p;
        }
    }

    public interface IBaseFilter { }

    public interface IMediaSample { }

    public interface IAMStreamConfig
    {
        int GetFormat(out AMMediaType pmt);
        int SetFormat(AMMediaType pmt);
    }

    public interface ISampleGrabberCB
    {
        int SampleCB(double SampleTime, IMediaSample pSample);
        int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen);
    }

    public interface ISampleGrabber
    {
        int SetMediaType(AMMediaType pType);
        int GetConnectedMediaType(AMMediaType pType);
        int SetCallback(ISampleGrabberCB pCallback, int WhichMethodToCallback);
    }

    public interface IFilterGraph2
    {
        int AddFilter(IBaseFilter pFilter, string pName);
        int AddSourceFilterForMoniker(object pMoniker, object pCtx, string lpcwstrFilterName, out IBaseFilter ppFilter);
    }

    public interface IMediaControl
    {
        int Run();
        int Stop();
    }

    public interface ICaptureGraphBuilder2
    {
        int SetFiltergraph(IFilterGraph2 pfg);
        int FindInterface(Guid pCategory, Guid pType, IBaseFilter pbf, Guid riid, out object ppint);
        int RenderStream(Guid PinCategory, Guid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer);
    }

    internal class CameraSource : IBaseFilter, IAMStreamConfig
    {
        public readonly DsDevice Device;
        public VideoInfoHeader Format = new VideoInfoHeader { BmiHeader = { Width = 640, Height = 480, BitCount = 24 } };

        public CameraSource(DsDevice device)
        {
            Device = device;
        }

        public int GetFormat(out AMMediaType pmt)
        {
            pmt = new AMMediaType { majorType = MediaType.Video, subType = MediaSubType.RGB24, formatType = FormatType.VideoInfo, formatPtr = Format.ToCoTaskMem() };
            return 0;
        }

        public int SetFormat(AMMediaType pmt)
        {
            Format = (VideoInfoHeader)Marshal.PtrToStructure(pmt.formatPtr, typeof(VideoInfoHeader));
            Stub.Log("SetFormat {0} {1} x {2}, {3} bits", Device.Name, Format.BmiHeader.Width, Format.BmiHeader.Height, Format.BmiHeader.BitCount);
            return 0;
        }

        // Fills a bottom-up frame: a diagonal colour ramp drifting with the frame number, under a bar that
        // sweeps from left to right, and a light top quarter.
        public void Draw(byte[] frame, VideoInfoHeader format, int stride, int number)
        {
            int width = format.BmiHeader.Width, height = format.BmiHeader.Height, bytes = format.BmiHeader.BitCount / 8;
            int bar = number * 8 % width;
            for (int row = 0; row < height; row++)
            {
                int y = height - 1 - row;
                for (int x = 0; x < width; x++)
                {
                    int i = row * stride + x * bytes;
                    bool lit = x >= bar && x < bar + width / 16;
                    frame[i] = (byte)(lit ? 255 : (x + number * 4));
                    frame[i + 1] = (byte)(lit ? 255 : (y + number * 2));
                    frame[i + 2] = (byte)(y < height / 4 ? 230 : (x + y) / 4);
                    if (bytes == 4)
                        frame[i + 3] = 255;
                }
            }
        }
    }

    public class SampleGrabber : IBaseFilter, ISampleGrabber
    {
        private Guid subType;
        private ISampleGrabberCB callback;
        internal VideoInfoHeader Connected;

        public int SetMediaType(AMMediaType pType)
        {
            subType = pType.subType;
            return 0;
        }

        public int GetConnectedMediaType(AMMediaType pType)
        {
            if (Connected == null)
                return unchecked((int)0x80040209);
            pType.majorType = MediaType.Video;
            pType.subType = subType;
            pType.formatType = FormatType.VideoInfo;
            pType.formatPtr = Connected.ToCoTaskMem();
            return 0;
        }

        public int SetCallback(ISampleGrabberCB pCallback, int WhichMethodToCallback)
        {
            callback = pCallback;
            return 0;
        }

        internal void Connect(CameraSource source)
        {
            Connected = new VideoInfoHeader { BmiHeader = source.Format.BmiHeader };
            Connected.BmiHeader.BitCount = (short)(subType == MediaSubType.RGB32 ? 32 : 24);
        }

        internal void Deliver(double time, byte[] frame)
        {
            GCHandle pin = GCHandle.Alloc(frame, GCHandleType.Pinned);
            try
            {
                callback?.BufferCB(time, pin.AddrOfPinnedObject(), frame.Length);
            }
            finally
            {
                pin.Free();
            }
        }
    }

    public class FilterGraph : IFilterGraph2, IMediaControl
    {
        internal CameraSource Source;
        internal SampleGrabber Grabber;
        private Thread streaming;
        private volatile bool running;

        public int AddFilter(IBaseFilter pFilter, string pName)
        {
            Stub.Log("AddFilter {0}", pName);
            return 0;
        }

        public int AddSourceFilterForMoniker(object pMoniker, object pCtx, string lpcwstrFilterName, out IBaseFilter ppFilter)
        {
            Source = new CameraSource((DsDevice)pMoniker);
            ppFilter = Source;
            Stub.Log("AddSourceFilterForMoniker {0}", Source.Device.DevicePath);
            return 0;
        }

        public int Run()
        {
            if (Grabber == null)
                return unchecked((int)0x80040209);
            if (running)
                return 0;
            VideoInfoHeader format = Grabber.Connected;
            int stride = (format.BmiHeader.Width * format.BmiHeader.BitCount / 8 + 3) & ~3;
            int period = 1000 / int.Parse(Stub.Get("FrameRate") ?? "10");
            Stub.Log("Run {0} {1} x {2}", Source.Device.Name, format.BmiHeader.Width, format.BmiHeader.Height);
            running = true;
            streaming = new Thread(() =>
            {
                byte[] frame = new byte[stride * format.BmiHeader.Height];
                for (int n = 0; running; n++)
                {
                    Source.Draw(frame, format, stride, n);
                    Grabber.Deliver(n * period / 1000.0, frame);
                    Thread.Sleep(period);
                }
            }) { IsBackground = true };
            streaming.Start();
            return 0;
        }

        public int Stop()
        {
            Stub.Log("Stop");
            running = false;
            if (streaming != null && streaming != Thread.CurrentThread)
                streaming.Join();
            return 0;
        }
    }

    public class CaptureGraphBuilder2 : ICaptureGraphBuilder2
    {
        private FilterGraph graph;

        public int SetFiltergraph(IFilterGraph2 pfg)
        {
            graph = (FilterGraph)pfg;
            return 0;
        }

        public int FindInterface(Guid pCategory, Guid pType, IBaseFilter pbf, Guid riid, out object ppint)
        {
            ppint = pbf;
            return 0;
        }

        public int RenderStream(Guid PinCategory, Guid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer)
        {
            graph.Grabber = (SampleGrabber)pfRenderer;
            graph.Grabber.Connect((CameraSource)pSource);
            Stub.Log("RenderStream {0} -> grabber {1} x {2}, {3} bits", ((CameraSource)pSource).Device.Name,
                graph.Grabber.Connected.BmiHeader.Width, graph.Grabber.Connected.BmiHeader.Height, graph.Grabber.Connected.BmiHeader.BitCount);
            return 0;
        }
    }
}
