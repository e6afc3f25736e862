/*
 * Produces random MAC address strings and keeps one static list so that a new address never
 * matches one already listed. Callers can seed the list with addMacAddress or addMacAddresses,
 * release an entry with deleteMacAddress, or empty it with initialize. GenarateMacAdress loops
 * until it formats an address not on the list, then records it there.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// mac address 自動生成用クラス
    /// </summary>
    public static class macAddressGenerator
    {
        /// <summary>
        /// 生成mac address list
        /// </summary>
        static List<string> generatedMacList = new List<string>();

        /// <summary>
        /// 初期化
        /// </summary>
        public static void initialize()
        {
            // Replaces the list, forgetting every recorded address.
            generatedMacList = new List<string>();
        }

        /// <summary>
        /// 削除対象のmac addressをリストから削除する
        /// </summary>
        /// <param name="macAddress">削除対象mac address</param>
        public static void deleteMacAddress(string macAddress)
        {
            // Does nothing if the address is absent; once removed, the address can be generated
            // again.
            generatedMacList.Remove(macAddress);
        }

        /// <summary>
        /// 追加対象のmac addressをリストに追加する
        /// </summary>
        /// <param name="macAddress">追加対象のmac address</param>
        public static void addMacAddress(string macAddress)
        {
            if (!generatedMacList.Contains(macAddress))
                generatedMacList.Add(macAddress);
        }

        /// <summary>
        /// 複数の指定したmac addressリストの中に存在するmac addressをリストに追加する
        /// </summary>
        /// <param name="macAddresses">追加対象のmac addressリスト</param>
        public static void addMacAddresses(List<string> macAddresses)
        {
            foreach (string macAddress in macAddresses)
            {
                addMacAddress(macAddress);
            }
        }

        /// <summary>
        /// macをランダムに生成する
        /// </summary>
        /// <returns>生成したmac address</returns>
        public static string GenarateMacAdress()
        {
            string macAddress = "";
            // 乱数表ジェネレータの初期化
            Random r = new Random();
            // The first octet stays 0x02, and the loop randomizes only octets 1 to 5.
            int[] mac = { 0x02, 0x00, 0x00, 0x00, 0x00, 0x00 };
            // Repeats until the address is not on the list; with an empty list, one pass is
            // enough.
            do
            {
                for (int i = 1; i < mac.Length; i++)
                {
                    // The upper bound of Next is exclusive, so each octet falls in 0x00 to 0xFF.
                    mac[i] = r.Next(0x00, 0x100);
                }

                // Formats six uppercase two-digit hex octets separated by colons, for example
                // "02:1A:00:FF:3C:07".
                macAddress =
                    string.Format("{0, 00:X2}:{1, 00:X2}:{2, 00:X2}:{3, 00:X2}:{4, 00:X2}:{5, 00:X2}",
                    mac[0], mac[1], mac[2], mac[3], mac[4], mac[5]);
            }
            while ((generatedMacList.Count != 0) && (generatedMacList.Contains(macAddress)));

            // Recorded so that later calls will not return the same address.
            generatedMacList.Add(macAddress);
            return macAddress;
        }

    }

}
