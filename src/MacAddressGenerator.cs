/*
 * Generates random MAC address strings and keeps one shared static list of addresses already
 * issued or registered, so a newly generated address never matches a listed one. Callers can reset
 * the list with initialize, register existing addresses with addMacAddress or addMacAddresses, and
 * release one with deleteMacAddress. GenarateMacAdress keeps drawing until it finds an address not
 * in the list, then records it there.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NetworkMoniteringnitGardevo
{
    public static class macAddressGenerator
    {
        /// <summary>
        /// Shared by every caller in the process. Strings are compared exactly, so "02:0A:..." and
        /// "02:0a:..." count as different addresses.
        /// </summary>
        static List<string> generatedMacList = new List<string>();
    
        /// <summary>
        /// MacAddressList????????????
        /// </summary>
        public static void initialize() {
            generatedMacList = new List<string>();
        }

        /// <summary>
        /// MacAddressList?????????MAcAddress???????????????
        /// </summary>
        /// <param name="macAddress">TextBox.Text???????????????????????????</param>
        public static void deleteMacAddress(string macAddress) {
            generatedMacList.Remove(macAddress);
        }


        /// <summary>
        /// MacAddressList???MacAddress?????????
        /// </summary>
        /// <param name="macAddress">TextBox.Text???????????????????????????</param>
        public static void addMacAddress(string macAddress) {
            // Duplicates are skipped, so this path adds each address to the list at most once.
            if (!generatedMacList.Contains(macAddress)) {
                generatedMacList.Add(macAddress);
            }
        }

        /// <summary>
        /// MacAddressList???MacAddress????????????
        /// </summary>
        /// <param name="macAddresses">TextBox.Text???????????????????????????</param>
        public static void addMacAddresses(List<string> macAddresses) {
            foreach(string macAddress in macAddresses)
            {
                addMacAddress(macAddress);
            }

        }

        /// <summary>
        /// ??????MacAddress???return????????????MacAddress???MacAddressList??????????????????Add???
        /// </summary>
        /// <returns>string type</returns>
        public static string GenarateMacAdress() {
            string genaratedMacString = "";
            Random random = new Random();
            // The first byte is fixed at 2, so every result starts with "02", the locally
            // administered unicast prefix. Only the other five bytes vary.
            int[] mac = new int[6] { 2, 0, 0, 0, 0, 0 };
            do 
            {
                for (int i = 1; i < mac.Length; i++)
                {
                    // The upper bound of Random.Next is exclusive, so each random byte is from 0
                    // to 254.
                    mac[i] = random.Next(0, 255);
                }
                // X2 writes each byte as two upper-case hex digits, so 10 becomes "0A" and the
                // result has the form "02:0A:...".
                genaratedMacString = String.Format("{0, 00:X2}", mac[0]) + ":" + String.Format("{0, 00:X2}", mac[1]) + ":" + String.Format("{0, 00:X2}", mac[2]) + ":" + String.Format("{0, 00:X2}", mac[3]) + ":" + String.Format("{0, 00:X2}", mac[4]) + ":" + String.Format("{0, 00:X2}", mac[5]);
            } while (generatedMacList.Count != 0 && generatedMacList.Contains(genaratedMacString));

            generatedMacList.Add(genaratedMacString);
            return genaratedMacString;
        }


    }
}
