using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using DirectShowLib;

namespace HotTab
{
	/// <summary>
	/// Captures from one DirectShow video input: its frames are shown live in a control, and Click
	/// hands out the next one as a bottom-up 32-bit DIB in CoTaskMem memory.
	/// </summary>
	public class HotTabCamera : ISampleGrabberCB, IDisposable
	{
		private IMediaControl mediaControl;
		private readonly Control display;
		private readonly byte[] frame;
		private readonly object sync = new object();
		private bool painting;

		public int Width { get; private set; }
		public int Height { get; private set; }
		public int Stride { get; private set; }
		public Image CurrentImage { get; set; }

		public HotTabCamera(int iDeviceNum, int iWidth, int iHeight, short iBPP, Control hControl)
		{
			DsDevice device = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice)[iDeviceNum];
			IFilterGraph2 graph = (IFilterGraph2)new FilterGraph();
			ICaptureGraphBuilder2 builder = (ICaptureGraphBuilder2)new CaptureGraphBuilder2();
			ISampleGrabber grabber = (ISampleGrabber)new SampleGrabber();
			IBaseFilter source;
			object config;
			AMMediaType media;

			DsError.ThrowExceptionForHR(builder.SetFiltergraph(graph));
			DsError.ThrowExceptionForHR(graph.AddSourceFilterForMoniker(device.Mon, null, device.Name, out source));
			DsError.ThrowExceptionForHR(builder.FindInterface(PinCategory.Capture, MediaType.Video, source, typeof(IAMStreamConfig).GUID, out config));
			DsError.ThrowExceptionForHR(((IAMStreamConfig)config).GetFormat(out media));
			VideoInfoHeader format = (VideoInfoHeader)Marshal.PtrToStructure(media.formatPtr, typeof(VideoInfoHeader));
			format.BmiHeader.Width = iWidth;
			format.BmiHeader.Height = iHeight;
			format.BmiHeader.BitCount = iBPP;
			Marshal.StructureToPtr(format, media.formatPtr, false);
			DsError.ThrowExceptionForHR(((IAMStreamConfig)config).SetFormat(media));
			DsUtils.FreeAMMediaType(media);

			// 32-bit rows: the forms wrap the buffer in a bitmap with this stride.
			media = new AMMediaType();
			media.majorType = MediaType.Video;
			media.subType = MediaSubType.RGB32;
			media.formatType = FormatType.VideoInfo;
			DsError.ThrowExceptionForHR(grabber.SetMediaType(media));
			DsError.ThrowExceptionForHR(grabber.SetCallback(this, 1));
			DsError.ThrowExceptionForHR(graph.AddFilter((IBaseFilter)grabber, "Grabber"));
			DsError.ThrowExceptionForHR(builder.RenderStream(PinCategory.Capture, MediaType.Video, source, null, (IBaseFilter)grabber));
			DsError.ThrowExceptionForHR(grabber.GetConnectedMediaType(media));
			format = (VideoInfoHeader)Marshal.PtrToStructure(media.formatPtr, typeof(VideoInfoHeader));
			DsUtils.FreeAMMediaType(media);

			Width = format.BmiHeader.Width;
			Height = format.BmiHeader.Height;
			Stride = Width * format.BmiHeader.BitCount / 8;
			frame = new byte[Stride * Height];
			display = hControl;
			mediaControl = (IMediaControl)graph;
			DsError.ThrowExceptionForHR(mediaControl.Run());
		}

		public static int HotTabCameraGetDeviceId(int iDeviceIndex)
		{
			DsDevice[] devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
			if (iDeviceIndex >= devices.Length || !Enum.IsDefined(typeof(CameraDeviceIdList), devices[iDeviceIndex].Name))
			{
				return (int)CameraDeviceIdList.Normal;
			}
			return (int)Enum.Parse(typeof(CameraDeviceIdList), devices[iDeviceIndex].Name);
		}

		public static List<string> GetListDecoder()
		{
			List<string> list = new List<string>();
			foreach (DsDevice filter in DsDevice.GetDevicesOfCat(FilterCategory.LegacyAmFilterCategory))
			{
				list.Add(filter.Name);
			}
			return list;
		}

		public IntPtr Click()
		{
			lock (sync)
			{
				if (mediaControl == null || !Monitor.Wait(sync, 1000))
				{
					return IntPtr.Zero;
				}
				IntPtr ip = Marshal.AllocCoTaskMem(frame.Length);
				Marshal.Copy(frame, 0, ip, frame.Length);
				return ip;
			}
		}

		public int Flash(int iOn)
		{
			return FangtecCameraDLL.Flash(iOn);
		}

		public int SampleCB(double SampleTime, IMediaSample pSample)
		{
			return 0;
		}

		public int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
		{
			lock (sync)
			{
				Marshal.Copy(pBuffer, frame, 0, Math.Min(BufferLen, frame.Length));
				Monitor.PulseAll(sync);
				if (!painting && display.IsHandleCreated)
				{
					painting = true;
					display.BeginInvoke(new MethodInvoker(ShowFrame));
				}
			}
			return 0;
		}

		private void ShowFrame()
		{
			lock (sync)
			{
				painting = false;
				if (mediaControl == null)
				{
					return;
				}
				GCHandle pin = GCHandle.Alloc(frame, GCHandleType.Pinned);
				using (Bitmap bitmap = new Bitmap(Width, Height, Stride, PixelFormat.Format32bppRgb, pin.AddrOfPinnedObject()))
				using (Graphics graphics = display.CreateGraphics())
				{
					graphics.DrawImage(bitmap, new Point[] { new Point(0, display.Height), new Point(display.Width, display.Height), new Point(0, 0) });
				}
				pin.Free();
			}
		}

		public void Dispose()
		{
			if (mediaControl != null)
			{
				mediaControl.Stop();
				mediaControl = null;
			}
		}
	}
}
