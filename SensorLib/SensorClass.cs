/*
 * Reads a three-axis sensor through the native I/O board library, building each axis from a low
 * and a high part fetched with counter pairs 1–2, 3–4 and 5–6. Every method opens the GPIO device,
 * reads only when the open returns 1, then calls WMGPIOClose even if the open did not return 1.
 * Any exception is written to the trace output, the close is skipped in that case, and the ref
 * arguments keep their previous values.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
namespace SensorLib
{
    public class SensorClass
    {
        /// <summary>
        /// In the calls below, the pointer always refers to a pinned one-element buffer that is
        /// never read afterwards; only the returned uint is used, as one part of an axis value.
        /// </summary>
        [DllImport("IoBoardDll.dll", EntryPoint = "GetG_SensorData")]
        unsafe public static extern uint GetG_SensorData(int* result, int nCounter);
        [DllImport("IoBoardDll.dll", EntryPoint = "WMGPIOOpen")]
        public static extern int WMGPIOOpen();
        [DllImport("IoBoardDll.dll", EntryPoint = "WMGPIOClose")]
        public static extern int WMGPIOClose();
        [DllImport("IoBoardDll.dll", EntryPoint = "GetGpioDirection")]
        unsafe public static extern byte* GetGpioDirection(int* result);
        unsafe public void G_Sensor_Get_Value(ref int GX, ref int GY, ref int GZ)
        {
                try
                {
                int value_count=3;
                int[] value = new int[value_count];
                // If the open does not return 1, no reads happen and GX, GY and GZ keep the
                // caller's values.
                if (SensorClass.WMGPIOOpen() == 1)
                {
                int[] result = new int[1];
                fixed (int* p_result = result)
                for (int i = 0; i < value_count; i++)
                {
                    // C# evaluates left to right, so the high part (counter i*2+2) is read before
                    // the low part (i*2+1). For i=0, counters 2 and 1 giving 1 and 44 produce
                    // 1*256+44=300.
                    value[i] = (int)(SensorClass.GetG_SensorData(p_result, i * 2 + 2) * 256 + SensorClass.GetG_SensorData(p_result, i * 2 + 1));
                   }
                // The axes are assigned only after all six reads finish, so a failure part way
                // through changes none of them.
                GX = value[0];
                GY = value[1];
                GZ = value[2];
                }
                SensorClass.WMGPIOClose();
                   }
                   catch (Exception e)
                   {
                       Trace.WriteLine("Gsen set value error "+e.Message);
                   }
            

        }
        /// <summary>
        /// Returns the same X value as axis 0 above, but as a uint, and reads the low part (counter
        /// 1) before the high part (counter 2).
        /// </summary>
        unsafe public void Get_GSensor_X(ref uint GX)
        {
            try
            {
                if (SensorClass.WMGPIOOpen() == 1)
                {
                    int[] result = new int[1];
                    uint sc_ixl,sc_ixh;
                    fixed (int* p_result = result)
                        {
                            sc_ixl = SensorClass.GetG_SensorData(p_result, 1);
                            sc_ixh = SensorClass.GetG_SensorData(p_result, 2);
                        }
                    Trace.WriteLine("sc_ixl = "+sc_ixl.ToString());
                    Trace.WriteLine("sc_ixh = "+sc_ixh.ToString());
                    // For example, a high part of 2 and a low part of 16 give 2*256+16=528.
                    GX = sc_ixh * 256 + sc_ixl;
                }
                SensorClass.WMGPIOClose();
             }
               catch (Exception e)
            {
                Trace.WriteLine("get_X_error "+e.Message);
            }
         }
        /// <summary>
        /// Builds Y the same way from counters 3 (low) and 4 (high).
        /// </summary>
        unsafe public void Get_GSensor_Y(ref uint GY)
        {
            try
            {
                if (SensorClass.WMGPIOOpen() == 1)
                {
                    int[] result = new int[1];
                    uint sc_iyl, sc_iyh;
                    fixed (int* p_result = result)
                    {
                        sc_iyl = SensorClass.GetG_SensorData(p_result, 3);
                        sc_iyh = SensorClass.GetG_SensorData(p_result, 4);
                    }
                    Trace.WriteLine("sc_iyl = " + sc_iyl.ToString());
                    Trace.WriteLine("sc_iyh = " + sc_iyh.ToString());
                    GY = sc_iyh * 256 + sc_iyl;
                }
                SensorClass.WMGPIOClose();
             }
               catch (Exception e)
            {
                Trace.WriteLine("get_Y_error "+e.Message);
            }
         }
        /// <summary>
        /// Builds Z the same way from counters 5 (low) and 6 (high).
        /// </summary>
        unsafe public void Get_GSensor_Z(ref uint GZ)
        {
            try
            {
                if (SensorClass.WMGPIOOpen() == 1)
                {
                    int[] result = new int[1];
                    uint sc_izl, sc_izh;
                    fixed (int* p_result = result)
                    {
                        sc_izl = SensorClass.GetG_SensorData(p_result, 5);
                        sc_izh = SensorClass.GetG_SensorData(p_result, 6);
                    }
                    Trace.WriteLine("sc_izl = " + sc_izl.ToString());
                    Trace.WriteLine("sc_izh = " + sc_izh.ToString());
                    GZ = sc_izh * 256 + sc_izl;
                }
                SensorClass.WMGPIOClose();
                   }
               catch (Exception e)
            {
                Trace.WriteLine("get_z_error "+e.Message);
            }
           }
       }
}
