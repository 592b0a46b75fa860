/*
 * Checks camera-setting text fields. Each validate method returns false on rejection, and all
 * except validateIpLimited also write an error message ID into the ref argument; on success that
 * argument is left unchanged. Character checks build a regex character class from an alphanumeric
 * head plus the permitted symbols. Address checks go through parseIPv4, which accepts only dotted
 * decimal without leading zeros. validateIpLimited reads the CheckedDefaultIp field, so callers
 * set that field before checking the camera being edited.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// カメラ設定の入力チェック
    /// validate*はNGのときfalseを返し、表示するメッセージIDを参照引数に入れる
    /// </summary>
    public class InputValidation
    {
        /// <summary>
        /// 編集中のカメラに登録済みのホスト（IP重複チェックで自分自身を重複とみなさない）
        /// </summary>
        public string CheckedDefaultIp = "";

        public bool validateCameraUserName(string userName, string permitSymbol, ref string messageId)
        {
            return validateCharacters(userName, @"[0-9a-zA-Z", permitSymbol, "AS003E004", ref messageId);
        }

        public bool validateCameraPassword(string password, string permitSymbol, ref string messageId)
        {
            return validateCharacters(password, @"[0-9a-zA-Z", permitSymbol, "AS003E005", ref messageId);
        }

        /// <summary>
        /// ストリーム取得パス：「/」で始まり、許可された文字だけからなる
        /// </summary>
        public bool validateStreamPath(string streamPath, string permitSymbol, ref string messageId)
        {
            if (!streamPath.StartsWith("/"))
            {
                messageId = "AS003E019";
                return false;
            }
            return validateCharacters(streamPath, @"[0-9a-zA-Z\", permitSymbol, "AS003E019", ref messageId);
        }

        /// <summary>
        /// ホストアドレスの文字チェック（空は次の必須チェックに任せる）
        /// </summary>
        public bool validateDomainAddress(string address, string permitSymbol, ref string messageId)
        {
            // The class uses the * quantifier, so an empty address passes this check.
            return validateCharacters(address, @"[0-9a-zA-Z", permitSymbol, "AS003E008", ref messageId);
        }

        public bool validateIpFormat(string ipAddress, ref string messageId)
        {
            if (parseIPv4(ipAddress) == null)
            {
                messageId = "AS003E020";
                return false;
            }
            return true;
        }

        /// <summary>
        /// ドメイン名：全体253文字以内、ラベルは1～63文字で先頭と末尾がハイフンでない、最後のラベルは数字だけでない
        /// </summary>
        public bool validateDomainAddressFormat(string address, ref string messageId)
        {
            string[] labels = address.Split('.');
            bool valid = address.Length <= 253 && !Regex.IsMatch(labels[labels.Length - 1], @"^[0-9]*\z");
            foreach (string label in labels)
            {
                // Each label must be 1 to 63 characters long and may contain underscores. An empty
                // label from ".." fails.
                valid &= Regex.IsMatch(label, @"^[0-9a-zA-Z_]([0-9a-zA-Z_-]{0,61}[0-9a-zA-Z_])?\z");
            }
            if (!valid)
            {
                messageId = "AS003E021";
            }
            return valid;
        }

        /// <summary>
        /// IPアドレスがレコーダーのネットワーク内にあるか
        /// レコーダーのアドレスかサブネットマスクが未設定なら範囲は判断できないのでtrue
        /// exceptRecorderAddressesがtrueならレコーダーとゲートウェイのアドレスも使えない
        /// usedIpAddressesがnullでなければ、CheckedDefaultIp以外の使用中アドレスとの重複もNG
        /// </summary>
        public bool validateIpLimited(string ipAddress, string subnetMask, List<string> usedIpAddresses, string recorderIpAddress, string gateway, bool exceptRecorderAddresses)
        {
            byte[] ip = parseIPv4(ipAddress);
            byte[] mask = parseIPv4(subnetMask);
            byte[] recorder = parseIPv4(recorderIpAddress);
            if (ip == null)
            {
                return false;
            }
            // The duplicate test compares exact strings. It runs before the mask check, so a
            // duplicate still fails when the recorder address or mask is unset.
            if (usedIpAddresses != null && !ipAddress.Equals(CheckedDefaultIp) && usedIpAddresses.Contains(ipAddress))
            {
                return false;
            }
            if (mask == null || recorder == null)
            {
                return true;
            }
            // gateway is compared as a string only and is never parsed.
            if (exceptRecorderAddresses && (ipAddress.Equals(recorderIpAddress) || ipAddress.Equals(gateway)))
            {
                return false;
            }
            bool hostAllZero = true;
            bool hostAllOne = true;
            for (int i = 0; i < 4; i++)
            {
                if ((ip[i] & mask[i]) != (recorder[i] & mask[i]))
                {
                    return false;
                }
                hostAllZero &= (ip[i] & ~mask[i] & 0xFF) == 0;
                hostAllOne &= (ip[i] | mask[i]) == 0xFF;
            }
            // ネットワークアドレスとブロードキャストアドレスはカメラに使えない
            return !hostAllZero && !hostAllOne;
        }

        public bool validatePortValue(string port, ref string messageId)
        {
            return validateRange(port, 1, 65535, "AS003E009", ref messageId);
        }

        /// <summary>
        /// マルチキャストアドレス：224.0.0.0～239.255.255.255
        /// </summary>
        public bool validateMulticastIpFormat(string ipAddress, ref string messageId)
        {
            byte[] ip = parseIPv4(ipAddress);
            // Only the first octet is checked, and it must be from 224 to 239.
            if (ip == null || ip[0] < 224 || ip[0] > 239)
            {
                messageId = "AS003E010";
                return false;
            }
            return true;
        }

        public bool validateMulticastPortValue(string port, ref string messageId)
        {
            return validateRange(port, 1, 65535, "AS003E018", ref messageId);
        }

        /// <summary>
        /// 入力欄のフィルタと同じ文字クラス（英数字と許可記号）だけからなるか
        /// </summary>
        private bool validateCharacters(string text, string classHead, string permitSymbol, string errorId, ref string messageId)
        {
            // The pattern becomes "^", then the class head such as "[0-9a-zA-Z", then the escaped
            // permitted symbols, then "]*\z". The class head is left open so the symbols land
            // inside the brackets. \z, unlike $, does not let a trailing newline pass.
            string pattern = "^" + classHead + LimitedInputText.SymbolRegexEscap(permitSymbol, Properties.Settings.Default.RegexEscapeWords) + "]*\\z";
            if (!Regex.IsMatch(text, pattern))
            {
                messageId = errorId;
                return false;
            }
            return true;
        }

        private bool validateRange(string text, int min, int max, string errorId, ref string messageId)
        {
            int value;
            // The digit-only regex rejects signs, spaces and more than five digits before parsing,
            // so TryParse cannot overflow. "0" fails the minimum, while "00080" parses to 80 and
            // passes.
            if (!Regex.IsMatch(text, @"^[0-9]{1,5}\z") || !int.TryParse(text, out value) || value < min || value > max)
            {
                messageId = errorId;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 10進4組のIPv4アドレスを解析する。形式が違えば（先頭が0の組を含む）null
        /// 先頭の0を許さないので、同じアドレスの文字列は一通りになる
        /// </summary>
        private byte[] parseIPv4(string address)
        {
            if (address == null || !Regex.IsMatch(address, @"^(0|[1-9][0-9]{0,2})(\.(0|[1-9][0-9]{0,2})){3}\z"))
            {
                return null;
            }
            string[] octets = address.Split('.');
            byte[] bytes = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                // The regex allows at most three digits, so Parse cannot fail here.
                int value = int.Parse(octets[i]);
                if (value > 255)
                {
                    return null;
                }
                bytes[i] = (byte)value;
            }
            return bytes;
        }
    }
}
