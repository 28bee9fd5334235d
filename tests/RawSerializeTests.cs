/*
 * Checks that Default.RawSerialize copies a zSample's bytes into an array of exactly the requested
 * length.
 */
using System.Text;
using Xunit;

public class RawSerializeTests
{
    /// <summary>
    /// Scans two bytes at a time from start until a 0x0000 unit. A terminator must exist before the
    /// array ends.
    /// </summary>
    static string Utf16UpToNul(byte[] bytes, int start)
    {
        int end = start;
        while (bytes[end] != 0 || bytes[end + 1] != 0)
            end += 2;
        return Encoding.Unicode.GetString(bytes, start, end - start);
    }

    [Fact]
    public void ZSampleIsLaidOutAsTwoFixedUtf16Fields()
    {
        var sample = new Default.zSample { Path = @"C:\data\파일.txt", UserName = "tester" };

        byte[] bytes = Default.RawSerialize(sample, 1040);

        Assert.Equal(1040, bytes.Length);
        Assert.Equal(sample.Path, Utf16UpToNul(bytes, 0));
        // The second field starts at byte 520, half of the 1040 total.
        Assert.Equal(sample.UserName, Utf16UpToNul(bytes, 520));
    }

    [Fact]
    public void ASizeBelowTheStructKeepsItsFirstBytes()
    {
        var sample = new Default.zSample { Path = new string('p', 259), UserName = new string('u', 259) };

        // A size of 8 keeps 4 UTF-16 units: "pppp".
        Assert.Equal(Encoding.Unicode.GetBytes("pppp"), Default.RawSerialize(sample, 8));
    }
}
