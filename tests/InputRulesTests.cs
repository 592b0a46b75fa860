/*
 * Tests static input helpers. LimitedInputText supplies key press filters, text change filters
 * that strip characters from a box, a cut-and-paste key handler and the regex escaping of symbol
 * sets. UtilString handles string trimming and splitting, and macAddressGenerator keeps a static
 * list that each test resets. InputValidation rules return a bool and write a message id through a
 * ref argument. The Rule delegate lets lambdas and method groups share the Passes and Fails
 * helpers, which check that a passing rule leaves the id alone and a failing one sets it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NetworkMoniteringnitGardevo.Properties;
using Xunit;

namespace NetworkMoniteringnitGardevo.Tests
{
    public class InputRulesTests
    {
        // The permitted symbols of the camera screen's text boxes, as in CameraDetailsControl.
        private const string UserSymbols = ".-_~!#$%()+-;=^{}@";
        /// <summary>
        /// Several of these symbols, such as the backslash, the brackets and the quote, are special
        /// inside a regex character class; SymbolRegexEscap with the shipped escape words is what
        /// must make them literal.
        /// </summary>
        private const string UrlSymbols = "._~!$%()+-;=^{}@<>|+*:\"'?[]&/\\-`,";
        private const string HostSymbols = ".-_";

        /// <summary>
        /// Matches the signature of the InputValidation rules, so their method groups convert to it
        /// directly.
        /// </summary>
        private delegate bool Rule(string text, ref string messageId);

        /// <summary>
        /// The filters are called with a null sender; Handled true means the key is dropped.
        /// </summary>
        private static bool Blocked(Action<object, KeyPressEventArgs> filter, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            filter(null, e);
            return e.Handled;
        }

        private static void Passes(Rule rule, params string[] texts)
        {
            foreach (string text in texts)
            {
                // "none" is a sentinel that shows whether the rule wrote an id at all.
                string id = "none";
                Assert.True(rule(text, ref id), "refused: " + text);
                Assert.Equal("none", id);
            }
        }

        private static void Fails(Rule rule, string expectedId, params string[] texts)
        {
            foreach (string text in texts)
            {
                string id = "none";
                Assert.False(rule(text, ref id), "accepted: " + text);
                Assert.Equal(expectedId, id);
            }
        }

        [Fact]
        public void KeyPressFiltersLetThroughOnlyTheirCharactersAndBackspace()
        {
            // The escape words are read once, outside Ui.Run, and captured by the lambdas below.
            string esc = Settings.Default.RegexEscapeWords;
            Ui.Run(() =>
            {
                Action<object, KeyPressEventArgs> user = (s, e) => LimitedInputText.KeyPress_NumericAlphaLimitedSymbol(s, e, UserSymbols, esc);
                Action<object, KeyPressEventArgs> url = (s, e) => LimitedInputText.KeyPress_NumericAlphaPathLimitedSymbol(s, e, UrlSymbols, esc);
                Action<object, KeyPressEventArgs> name = (s, e) => LimitedInputText.KeyPress_NumericAlphaPathLimitedSymbolCameraName(s, e, "&", esc);
                // Digits and backspace pass, and a letter is blocked.
                Assert.Equal(new[] { false, false, false, true }, "09\ba".Select(c => Blocked(LimitedInputText.KeyPress_Numeric, c)));
                // KeyPress_None blocks everything but backspace.
                Assert.Equal(new[] { false, true, true }, "\b1a".Select(c => Blocked(LimitedInputText.KeyPress_None, c)));
                // "&" and space are not in UserSymbols, so only they are blocked.
                Assert.Equal(new[] { false, false, false, false, false, true, true }, "~^aZ\b& ".Select(c => Blocked(user, c)));
                // The path filter lets "/" and "\" through and blocks space.
                Assert.Equal(new[] { false, false, false, false, false, true }, "/\\]-\b ".Select(c => Blocked(url, c)));
                // For camera names the symbol argument lists what is refused: "&" is blocked,
                // while space, "/" and a non-ASCII letter pass.
                Assert.Equal(new[] { true, false, false, false }, "& /あ".Select(c => Blocked(name, c)));
            });
        }

        [Fact]
        public void TextChangeFiltersStripDisallowedCharactersFromTheBox()
        {
            string esc = Settings.Default.RegexEscapeWords;
            Ui.Run(() =>
            {
                TextBox box = new TextBox { Text = "1a2 3-" };
                LimitedInputText.TextChange_Numeric(box, EventArgs.Empty);
                Assert.Equal("123", box.Text);
                box.Text = "ab c&d~^";
                LimitedInputText.TextChange_NumericAlphaLimitedSymbol(box, EventArgs.Empty, UserSymbols, esc);
                // Space and "&" are stripped; "~" and "^" are kept because they are in
                // UserSymbols.
                Assert.Equal("abcd~^", box.Text);
                box.Text = "/a b\\c]#";
                LimitedInputText.TextChange_NumericAlphaPathLimitedSymbol(box, EventArgs.Empty, UrlSymbols, esc);
                // "#" is not in UrlSymbols and space is not allowed, so both are removed.
                Assert.Equal("/ab\\c]", box.Text);
                box.Text = "ca&m 1&";
                box.SelectionStart = 2;
                LimitedInputText.TextChange_NumericAlphaPathLimitedSymbolCameraName(box, EventArgs.Empty, "&", esc);
                // Both "&" are removed; with the caret set at 2 beforehand, it ends at 5, the end
                // of "cam 1".
                Assert.Equal("cam 1", box.Text);
                Assert.Equal(5, box.SelectionStart);
            });
        }

        [Fact]
        public void SymbolClassesBuiltWithTheShippedEscapeWordsAcceptExactlyTheirSymbols()
        {
            // 0x5F characters from 0x20 give every printable ASCII character from space to "~".
            string ascii = new string(Enumerable.Range(0x20, 0x5F).Select(i => (char)i).ToArray());
            // head of the character class as LimitedInputText and InputValidation build it
            foreach (string[] c in new[] { new[] { "0-9a-zA-Z", UserSymbols }, new[] { "0-9a-zA-Z\\", UrlSymbols }, new[] { "0-9a-zA-Z", HostSymbols }, new[] { "0-9a-zA-Z", "/\\" } })
            {
                // Without escaping, the "+-;" inside UserSymbols would form a range from "+" to
                // ";", letting through "," "/" ":" and others that are not in the set.
                string body = c[0] + LimitedInputText.SymbolRegexEscap(c[1], Settings.Default.RegexEscapeWords);
                string expected = new string(ascii.Where(ch => char.IsLetterOrDigit(ch) || c[1].IndexOf(ch) >= 0).ToArray());
                Regex keep = new Regex("[" + body + "]");
                // The class is checked both ways: as a match on each character and as a negated
                // class used in Replace.
                Assert.Equal(expected, new string(ascii.Where(ch => keep.IsMatch(ch.ToString())).ToArray()));
                Assert.Equal(expected, Regex.Replace(ascii, "[^" + body + "]", ""));
            }
        }

        [Fact]
        public void CutAndPasteKeysUseTheClipboardAndPasteIsCutToTheLimit()
        {
            Ui.Run(() =>
            {
                TextBox box = new TextBox { Text = "abcd" };
                box.Select(1, 2);
                LimitedInputText.KeyDown_LimitedInputText(box, new KeyEventArgs(Keys.Control | Keys.X), 10);
                // Ctrl+X removes the selection "bc" and puts it on the clipboard.
                Assert.Equal("ad", box.Text);
                Assert.Equal("bc", Clipboard.GetText());
                box.Select(1, 0);
                LimitedInputText.KeyDown_LimitedInputText(box, new KeyEventArgs(Keys.Control | Keys.V), 10);
                Assert.Equal("abcd", box.Text);
                // Pasting "bc" at 1 restores "abcd" and leaves the caret after the pasted text.
                Assert.Equal(3, box.SelectionStart);
                Clipboard.SetText("XY");
                box.Select(2, 0);
                LimitedInputText.KeyDown_LimitedInputText(box, new KeyEventArgs(Keys.Control | Keys.V), 5);
                // Pasting "XY" at 2 would give "abXYcd", six characters; the limit of 5 cuts it to
                // "abXYc", and the caret ends at 5.
                Assert.Equal("abXYc", box.Text);
                Assert.Equal(5, box.SelectionStart);
                // Without Control, V does nothing.
                LimitedInputText.KeyDown_LimitedInputText(box, new KeyEventArgs(Keys.V), 10);
                Assert.Equal("abXYc", box.Text);
                TextBox empty = new TextBox();
                LimitedInputText.KeyDown_LimitedInputText(empty, new KeyEventArgs(Keys.Control | Keys.V), 10);
                Assert.Equal("XY", empty.Text);
                Assert.Equal(2, empty.SelectionStart);
            });
        }

        [Fact]
        public void UtilStringTrimsLeadingZerosSplitsAtSeparatorsAndRecognisesDottedQuads()
        {
            // A run of zeros leaves one "0"; the Ntp variant does the same but leaves an empty
            // input empty.
            Assert.Equal(new[] { "120", "0", "0" }, new[] { "0120", "000", "0" }.Select(UtilString.TrimHeadZeroString));
            Assert.Equal(new[] { "7", "0", "" }, new[] { "007", "00", "" }.Select(UtilString.TrimHeadZeroStringNtp));
            // Everything after the first separator is returned, and an empty string when there is
            // none.
            Assert.Equal(new[] { "b:c", "" }, new[] { "a:b:c", "abc" }.Select(UtilString.GetStringNextToColon));
            Assert.Equal(new[] { "v=w", "" }, new[] { "k=v=w", "kv" }.Select(UtilString.GetStringNextToEqual));
            // Only four dot-separated numeric parts count as an address.
            Assert.Equal(new[] { true, false, false }, new[] { "192.168.1.10", "1.2.3", "a.b.c.d" }.Select(UtilString.isIpFormat));
        }

        [Fact]
        public void GeneratedMacAddressesAreLocalUpperHexAndKeptInTheList()
        {
            // The private static list is read by reflection to check what the generator keeps.
            FieldInfo field = typeof(macAddressGenerator).GetField("generatedMacList", BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                // The list is reset here and again in finally, so its contents do not carry over
                // to other tests.
                macAddressGenerator.initialize();
                List<string> given = Enumerable.Range(0, 300).Select(i => macAddressGenerator.GenarateMacAdress()).ToList();
                // Each address has the first octet 02 and five upper-case hex octets.
                Assert.All(given, mac => Assert.Matches("^02(:[0-9A-F]{2}){5}$", mac));
                macAddressGenerator.initialize();
                macAddressGenerator.addMacAddresses(given.Concat(given).ToList());
                Enumerable.Range(0, 500).Select(i => macAddressGenerator.GenarateMacAdress()).ToList();
                macAddressGenerator.deleteMacAddress(given[0]);
                List<string> list = (List<string>)field.GetValue(null);
                Assert.DoesNotContain(given[0], list);
                // The 600 added entries keep 300, so duplicates are dropped; 300 plus 500
                // generated is 800, and one deleted leaves 799.
                Assert.Equal(799, list.Count);
            }
            finally
            {
                macAddressGenerator.initialize();
            }
        }

        [Fact]
        public void CharacterRulesPassTheirSymbolsAndNameTheFieldThatFails()
        {
            InputValidation v = new InputValidation();
            Rule user = (string t, ref string id) => v.validateCameraUserName(t, UserSymbols, ref id);
            Rule password = (string t, ref string id) => v.validateCameraPassword(t, UserSymbols, ref id);
            Rule path = (string t, ref string id) => v.validateStreamPath(t, UrlSymbols, ref id);
            Rule host = (string t, ref string id) => v.validateDomainAddress(t, HostSymbols, ref id);
            // An empty user name passes.
            Passes(user, "Admin_01.~!#$%()+-;=^{}@", "");
            Fails(user, "AS003E004", "ad min", "a&b");
            Fails(password, "AS003E005", "p w", "p&");
            Passes(path, "/live/ch1?x=[1]&y=\\a`,|<>*:\"'");
            // A stream path must start with "/" and may not be empty or contain a space.
            Fails(path, "AS003E019", "live/ch1", "", "/a b");
            // An empty host passes, and so does a dotted address.
            Passes(host, "", "cam-1.example_x", "192.168.1.10");
            Fails(host, "AS003E008", "cam@x", "a b");
        }

        [Fact]
        public void HostFormatRulesRejectBadAddressesAndDomainLabels()
        {
            InputValidation v = new InputValidation();
            string label63 = new string('a', 63);
            Passes(v.validateIpFormat, "192.168.1.10", "0.0.0.0", "255.255.255.255");
            // Leading zeros, a trailing new line, an octet of 256 and three parts are all refused.
            Fails(v.validateIpFormat, "AS003E020", "192.168.1.256", "01.2.3.4x", "1.2.3", "", "192.168.001.001", "1.2.3.4\n");
            Passes(v.validateDomainAddressFormat, "cam-1.example.local", "a", label63 + ".local");
            // A label may not start or end with a hyphen or exceed 63 characters; an all-numeric
            // last label and an empty label both fail.
            Fails(v.validateDomainAddressFormat, "AS003E021", "-cam.local", "cam-.local", label63 + "a.local", "cam.123", "a..b");
        }

        [Fact]
        public void CameraAddressMustBeAFreeHostInTheRecordersNetwork()
        {
            InputValidation v = new InputValidation();
            const string mask = "255.255.255.0", recorder = "192.168.1.1", gateway = "192.168.1.254";
            // With the last flag true, the recorder and gateway addresses, the network and
            // broadcast addresses, another subnet and a three-part address are all refused.
            Func<string, bool> ok = ip => v.validateIpLimited(ip, mask, null, recorder, gateway, true);
            Assert.Equal(new[] { true, false, false, false, false, false, false },
                new[] { "192.168.1.10", "192.168.2.10", recorder, gateway, "192.168.1.0", "192.168.1.255", "192.168.1" }.Select(ok));
            // With the flag false, the recorder and gateway addresses are accepted.
            Assert.True(v.validateIpLimited(recorder, mask, null, recorder, gateway, false));
            Assert.True(v.validateIpLimited(gateway, mask, null, recorder, gateway, false));
            Assert.Equal(new[] { true, false, false },
                new[] { "192.168.1.62", "192.168.1.63", "192.168.1.64" }.Select(ip => v.validateIpLimited(ip, "255.255.255.192", null, recorder, gateway, true)));
            // With an empty recorder address, an address in another network is still accepted.
            Assert.True(v.validateIpLimited("10.0.0.1", mask, null, "", gateway, true));
            List<string> used = new List<string> { "192.168.1.10" };
            Assert.False(v.validateIpLimited("192.168.1.10", mask, used, recorder, gateway, true));
            v.CheckedDefaultIp = "192.168.1.10";
            // An address in the used list is refused unless it equals CheckedDefaultIp.
            Assert.True(v.validateIpLimited("192.168.1.10", mask, used, recorder, gateway, true));
        }

        [Fact]
        public void PortAndMulticastRulesKeepTheirRanges()
        {
            InputValidation v = new InputValidation();
            Passes(v.validatePortValue, "1", "65535");
            // A port must be a number from 1 to 65535 and is refused when empty, negative,
            // non-numeric or too long.
            Fails(v.validatePortValue, "AS003E009", "0", "65536", "", "8a", "-1", "123456");
            Passes(v.validateMulticastIpFormat, "224.0.0.1", "239.255.255.255");
            Fails(v.validateMulticastIpFormat, "AS003E010", "223.255.255.255", "240.0.0.1", "", "224.0.0.256");
            Passes(v.validateMulticastPortValue, "1", "65535");
            Fails(v.validateMulticastPortValue, "AS003E018", "65536");
        }
    }
}
