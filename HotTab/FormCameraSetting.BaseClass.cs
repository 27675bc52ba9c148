/*
 * Extends the partial FormCameraSetting class, derived from BGForm, with one private integer
 * field, iCameraIndex.
 */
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
		private int iCameraIndex;
	}
}
