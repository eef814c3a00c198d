/*
 * Checks the DT helper routines against fixed inputs: string-to-number, bool and date conversion,
 * picking one language out of a two-language text, range and blank-text checks, the software byte
 * FIFO, zip extraction, and encrypt/decrypt round trips. Each conversion or check returns 0 for
 * success and 1 for failure, and on failure some of them append a message naming the field to a
 * ref error string. The FIFO and the language setting are static and shared between tests, so
 * those tests reset or restore them.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;

namespace Embedded.Tests.Dt
{
    public class StringConversionTests
    {
        [Fact]
        public void Uint_takes_decimal_and_hex_and_names_the_field_on_error()
        {
            uint v = 7;
            string err = "";
            // Surrounding spaces are accepted, so the input is trimmed before parsing.
            Assert.Equal(0u, DT_StringUtils.ConvertStringToUint(" 5000 ", ref v));
            Assert.Equal(5000u, v);
            Assert.Equal(0u, DT_StringUtils.ConvertStringToUint("0x1F", ref v));
            Assert.Equal(31u, v);
            // A negative number is rejected by the overload that takes a field name, and the error
            // text is built from that name and the quoted input.
            Assert.Equal(1u, DT_StringUtils.ConvertStringToUint("-3", ref v, "Frequency [0]", ref err));
            // Empty input fails and must leave v untouched: it is still 31 from the hex parse.
            Assert.Equal(1u, DT_StringUtils.ConvertStringToUint("", ref v));
            Assert.Equal(31u, v);
            Assert.StartsWith("Frequency [0]: \"-3\"", err);
        }

        [Fact]
        public void Float_takes_comma_or_point_and_keeps_the_value_on_error()
        {
            float f = 0;
            string err = "";
            // A comma is accepted as the decimal separator, so "1,5" reads as 1.5 whatever the
            // culture.
            Assert.Equal(0u, DT_StringUtils.ConvertStringToFloat("1,5", ref f));
            Assert.Equal(1.5f, f);
            Assert.Equal(0u, DT_StringUtils.ConvertStringToFloatWithErrorText("-2.25", ref f, "Value 1", ref err));
            Assert.Equal(-2.25f, f);
            // On failure the previous value -2.25 is kept, not reset to 0.
            Assert.Equal(1u, DT_StringUtils.ConvertStringToFloatWithErrorText("abc", ref f, "Value 1", ref err));
            Assert.Equal(-2.25f, f);
            Assert.Contains("Value 1", err);
        }

        [Fact]
        public void Bool_and_date_read_what_the_config_file_holds()
        {
            bool b = false;
            DateTime d = DateTime.MinValue;
            // Only "1" is shown as a true value; "yes" is rejected with 1.
            Assert.Equal(0u, DT_StringUtils.ConvertStringToBool("1", ref b));
            Assert.True(b);
            Assert.Equal(1u, DT_StringUtils.ConvertStringToBool("yes", ref b));
            // The date is read day first, as dd.MM.yyyy HH:mm:ss.
            Assert.Equal(0u, DT_StringUtils.ConvertStringToDateTime("24.12.2023 18:30:05", ref d));
            Assert.Equal(new DateTime(2023, 12, 24, 18, 30, 5), d);
        }

        [Fact]
        public void Language_setting_picks_the_part_of_a_two_language_text()
        {
            // Language is static, so it is saved here and restored in finally to keep other tests
            // from seeing a changed language.
            string saved = DT_StringUtils.Language;
            try
            {
                DT_StringUtils.Language = FENLAVIA.LANGUAGE_DE;
                Assert.Equal("Kanal", DT_StringUtils.GetStringByLanguage("Kanal###Channel"));
                DT_StringUtils.Language = FENLAVIA.LANGUAGE_EN;
                Assert.Equal("Channel", DT_StringUtils.GetStringByLanguage("Kanal###Channel"));
                // A text without the ### separator comes back whole in any language.
                Assert.Equal("OK", DT_StringUtils.GetStringByLanguage("OK"));
            }
            finally { DT_StringUtils.Language = saved; }
        }
    }

    public class RangeCheckTests
    {
        [Fact]
        public void Limits_belong_to_the_range_and_the_error_names_field_and_range()
        {
            string err = "";
            // Both limits count as inside the range: 1 and 5000 pass for 1..5000.
            Assert.Equal(0u, DT_ValidationUtils.Number.Uint.CheckRange(1, 1, 5000, "Frequency [2]", ref err));
            Assert.Equal(0u, DT_ValidationUtils.Number.Uint.CheckRange(5000, 1, 5000, "Frequency [2]", ref err));
            // A passing check writes nothing to err.
            Assert.Equal("", err);
            Assert.Equal(1u, DT_ValidationUtils.Number.Uint.CheckRange(0, 1, 5000, "Frequency [2]", ref err));
            Assert.Contains("Frequency [2]", err);
            // The error names the allowed range as "min .. max".
            Assert.Contains("1 .. 5000", err);
            Assert.Equal(0u, DT_ValidationUtils.Number.Float.CheckRange(-10f, -10f, 10f, "Value", ref err));
            // 10.01 is just over the upper limit of 10 and fails.
            Assert.Equal(1u, DT_ValidationUtils.Number.Float.CheckRange(10.01f, -10f, 10f, "Value", ref err));
        }

        [Fact]
        public void Blank_text_counts_as_empty()
        {
            string err = "";
            Assert.False(DT_ValidationUtils.Text.CheckIfEmpty("0", "Value 1", ref err));
            // Text made only of spaces counts as empty.
            Assert.True(DT_ValidationUtils.Text.CheckIfEmpty("  ", "Value 1", ref err));
            Assert.StartsWith("Value 1", err);
        }
    }

    public class SoftFifoTests
    {
        [Fact]
        public void Bytes_come_out_in_order_across_the_end_of_the_buffer()
        {
            // The FIFO is static, so init is called first to start from an empty buffer.
            DT_Soft_Fifo.FIFO_XXX_DEF_init();
            byte b = 0;
            for (int i = 0; i < 2000; i++) DT_Soft_Fifo.FIFO_XXX_DEF_tx_byte((byte)i);
            for (int i = 0; i < 2000; i++) DT_Soft_Fifo.FIFO_XXX_DEF_rx_byte(ref b);
            // After 2000 bytes in and out with a capacity of 2047, the next 100 bytes pass the end
            // of the buffer, which is the wrap the test name refers to.
            for (int i = 0; i < 100; i++) Assert.Equal(0u, DT_Soft_Fifo.FIFO_XXX_DEF_tx_byte((byte)(i + 1)));
            Assert.Equal(100u, DT_Soft_Fifo.FIFO_XXX_DEF_rx_get_bytes_available());
            for (int i = 0; i < 100; i++)
            {
                Assert.Equal(0u, DT_Soft_Fifo.FIFO_XXX_DEF_rx_byte(ref b));
                Assert.Equal((byte)(i + 1), b);
            }
            Assert.Equal(1u, DT_Soft_Fifo.FIFO_XXX_DEF_rx_byte(ref b));
            // Reading from an empty FIFO returns 1 and sets the byte to 0.
            Assert.Equal(0, b);
        }

        [Fact]
        public void A_full_fifo_holds_2047_bytes_and_drops_the_next()
        {
            DT_Soft_Fifo.FIFO_XXX_DEF_init();
            for (int i = 0; i < 2047; i++) Assert.Equal(0u, DT_Soft_Fifo.FIFO_XXX_DEF_tx_byte(1));
            // At 2047 bytes held, no byte is free.
            Assert.Equal(0u, DT_Soft_Fifo.FIFO_XXX_DEF_tx_get_bytes_free());
            Assert.Equal(1u, DT_Soft_Fifo.FIFO_XXX_DEF_tx_byte(2));
            Assert.Equal(2047u, DT_Soft_Fifo.FIFO_XXX_DEF_rx_get_bytes_available());
            // Reset again so no other test finds a full FIFO.
            DT_Soft_Fifo.FIFO_XXX_DEF_init();
        }
    }

    public class ZipAndEncryptionTests
    {
        [Fact]
        public void Extract_writes_folders_and_replaces_files_already_there()
        {
            // A GUID in the name keeps parallel or repeated runs from sharing a folder.
            string dir = Path.Combine(Path.GetTempPath(), "dt_zip_" + Guid.NewGuid().ToString("N"));
            string zip = dir + ".zip";
            try
            {
                using (ZipArchive a = ZipFile.Open(zip, ZipArchiveMode.Create))
                using (StreamWriter w = new StreamWriter(a.CreateEntry("flash_files/updates.cfg").Open()))
                    w.Write("net_fw.hex;1.05;");
                Directory.CreateDirectory(Path.Combine(dir, "flash_files"));
                // The old file is longer than the new content, so a leftover tail would show if
                // the file were overwritten in place rather than replaced.
                File.WriteAllText(Path.Combine(dir, "flash_files", "updates.cfg"), "old content that is longer");
                Assert.Equal(0u, DT_ZipUtils.Extract(zip, dir));
                Assert.Equal("net_fw.hex;1.05;", File.ReadAllText(Path.Combine(dir, "flash_files", "updates.cfg")));
                // A file that is not a zip must return 1, not throw.
                File.WriteAllText(zip, "no zip");
                Assert.Equal(1u, DT_ZipUtils.Extract(zip, dir));
            }
            finally
            {
                File.Delete(zip);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Encrypted_text_decrypts_to_the_text_for_any_length()
        {
            foreach (string text in new[] { "admin", "password12345678" })
            {
                string hex = DT_EncryptionUtils.Encrypt("secret", text);
                Assert.NotNull(hex);
                // The hex result's length is a multiple of 16 for both a 5- and a 16-character
                // text.
                Assert.Equal(0, hex.Length % 16);
                // The hex of the plain text must not appear anywhere in the output.
                Assert.DoesNotContain(DT_ConvertUtils.ByteArrayToHexString(Encoding.ASCII.GetBytes(text)), hex);
                Assert.Equal(text, DT_EncryptionUtils.Decrypt("secret", hex));
            }
        }
    }
}
