using GlobalVar;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using GUIComponentLib;

namespace HotTab	
{
	/// <summary>
	/// Description of FormCameraSetting.
	/// </summary>
	public partial class FormCameraSetting :BGForm
	{
		private HotTabRegistry registryHandler;
		private int iCameraIndex;
		public FormCameraSetting(HotTabRegistry registry, int iVideoInputIndex)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			InitAttribute(registry);
			iCameraIndex = iVideoInputIndex;
		}
	}
}
