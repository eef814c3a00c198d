/*
 * Public lookup tables for USB configuration: a list of identifier strings and, for each module
 * type, a left and a right array of four node numbers. Left and right arrays are meant to be read
 * pairwise by index. Several module types share identical tables: Pcm1 and Hardware1910, Aam and
 * P2c8, and Pcm2, Mf52_1 and P2c10B8.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace dt_ict_tool.Dwg.Windows
{
    public partial class FrmConfigureUsb
    {
        /// <summary>
        /// Nineteen entries: DAPI1 to DAPI16 fill indices 0 to 15, and the TEST entries begin at
        /// index 16.
        /// </summary>
        public List<string> identifier = new List<string>() { "DAPI1", "DAPI2", "DAPI3", "DAPI4", "DAPI5", "DAPI6", "DAPI7",
                                                               "DAPI8", "DAPI9", "DAPI10", "DAPI11", "DAPI12", "DAPI13",
                                                               "DAPI14", "DAPI15", "DAPI16", "TEST0", "TEST1", "TEST1" };

        // 1x USB-ACCESS-MODULE
        public int[] leftUsbNodeOfOneAam = new int[]{37, 35, 33, 31};
        public int[] rightUsbNodeOfOneAam = new int[] { 36, 34, 32, 30 };

        // 6x PIN-CONNECT-MODULE
        public int[] leftUsbNodeOfAllPcm1 = new int[] { 13, 14, 15, 17 };
        public int[] rightUsbNodeOfAllPcm1 = new int[] { 12, 5, 4, 16 };

        // 6x IO-MODULE-32
        public int[] leftUsbNodeOfAllIom17 = new int[] { 13, 14, 15, 18 };
        public int[] rightUsbNodeOfAllIom17 = new int[] { 12, 5, 4, 19 };

        // 3x PIN-CONNECT-MODULE
        public int[] leftUsbNodeOfAllPcm2 = new int[] { 2, 0, 46, 50 };
        public int[] rightUsbNodeOfAllPcm2 = new int[] { 3, 1, 45, 51 };

        // 3x IO-MODULE-32
        public int[] leftUsbNodeOfAllIom22 = new int[] { 2, 0, 47, 50 };
        public int[] rightUsbNodeOfAllIom22 = new int[] { 3, 1, 48, 51 };

        // 2x BOUNDRY-SCAN-MODULE
        public int[] leftUsbNodeOfAllBsm39 = new int[] { 7, 9, 11, 41 };
        public int[] rightUsbNodeOfAllBsm39 = new int[] { 8, 10, 6, 40 };

        // 2x RS232/RS485-MODULE
        public int[] leftUsbNodeOfAllRasmo45 = new int[] { 42, 44, 26, 28 };
        public int[] rightUsbNodeOfAllRasmo45 = new int[] { 43, 43, 27, 29 };

        // 1x PATTERN-CONNECT-GENERATOR-MODULE
        public int[] leftUsbNodeOfAllP2c8 = new int[] { 37, 35, 33, 31 };
        public int[] rightUsbNodeOfAllP2c8 = new int[] { 36, 34, 32, 30 };

        // 4x MULTIFUNCTION-MEASURING-MODULE
        public int[] leftUsbNodeOfTwoMf52_1 = new int[] { 2, 0, 46, 50 };
        public int[] rightUsbNodeOfTwoMf52_1 = new int[] { 3, 1, 45, 51 };

        /// <summary>
        /// Second pair for the measuring modules; unlike the first pair, it shares no table with
        /// another module type.
        /// </summary>
        public int[] leftUsbNodeOfTwoMf52_2 = new int[] { 24, 20, 53, 55 };
        public int[] rightUsbNodeOfTwoMf52_2 = new int[] { 25, 21, 54, 54 };

        // 1x HARDWARE-1910
        public int[] leftUsbNodeOfAllHardware1910 = new int[] { 13, 14, 15, 17 };
        public int[] rightUsbNodeOfAllHardware1910 = new int[] { 12, 5, 4, 16 };

        // USE ABSOLUTE VALUES NOT RELATIVE !!!!
        // 3x PATTERN-CONNECT-GENERATOR-MODULE
        public int[] leftUsbNodeOfAllP2c10B8 = new int[] { 2, 0, 46, 50 };
        public int[] rightUsbNodeOfAllP2c10B8 = new int[] { 3, 1, 45, 51 };
    }
}
