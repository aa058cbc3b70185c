/*
 * Runs the HeaderSummary example under mono on a header that includes a second one, and compares
 * its output line by line with the expected summary. It needs no Isolated.Run, because the example
 * parses in a process of its own.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Clang.Tests
{
  public class ExampleTests
  {
    [Fact]
    public void HeaderSummaryPrintsTheHeadersDeclarations()
    {
      // The included header is named by its absolute path, so no -I flag is needed.
      var included = Isolated.WriteHeader("@interface Included @end\n", "Included.h");
      var header = Isolated.WriteHeader(
        "#include \"" + included + "\"\n" +
        "@protocol Drawing\n- (void)draw;\n@optional\n- (void)fill;\n@end\n" +
        "@interface Shape : Included <Drawing>\n@property (nonatomic, copy) Included *name;\n+ (Shape *)shape;\n@end\n" +
        "typedef enum : unsigned char { Round, Square } Kind;\ntypedef int Width;\n");
      var example = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HeaderSummary.exe") + " " + header + " -x objective-c")
      {
        UseShellExecute = false,
        RedirectStandardOutput = true
      });
      var output = example.StandardOutput.ReadToEnd();
      example.WaitForExit();

      Assert.Equal(0, example.ExitCode);
      // Nothing from Included.h is listed, and property attributes print as enum flag names.
      Assert.Equal(new[]
      {
        "@protocol Drawing",
        "  - (void)draw",
        "  - (void)fill @optional",
        "@interface Shape : Included <Drawing>",
        "  @property (Copy, Nonatomic) Included * name",
        "  + (Shape *)shape",
        "enum Kind : unsigned char { Round, Square }",
        "typedef enum Kind Kind",
        "typedef int Width"
      }, output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
    }
  }
}
