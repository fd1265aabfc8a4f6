/*
 * Checks three things: a job backup reads back with typed commands, assemblies and part data; a
 * backup whose type name points outside the models fails to load; and the rounding and fraction
 * helpers give the expected values. The refusal test edits SampleJob.json from the test output
 * folder and parses it with JobExport.FromJson.
 */
using FendeVio.Core.Services;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;
using Newtonsoft.Json;
using Xunit;

namespace FendeVio.Tests;

public class ModelTests
{
    [Fact]
    public void A_job_backup_is_read_with_its_commands_and_assemblies_as_their_own_kinds()
    {
        var job = SampleJob.Load();

        // The sample's only command comes back as a HorizontalCommand at Y 30 over panels 1 to 3,
        // and assemblies come back as their own types.
        var horizontal = Assert.IsType<HorizontalCommand>(Assert.Single(job.Elevations[0].Commands));
        Assert.Equal(30, horizontal.Y);
        Assert.Equal(new[] { 1, 2, 3 }, horizontal.Panels);
        var assemblies = job.FramingSystems[0].Assemblies;
        Assert.IsType<VerticalAssembly>(assemblies.Single(a => a.Type == AssemblyType.LeftJamb));
        Assert.IsType<HorizontalAssembly>(assemblies.Single(a => a.Type == AssemblyType.Head));
        Assert.Equal(PartHandling.Length, job.Parts.Single(p => p.PartNumber == "G1").Handling);
        Assert.Equal(288f, job.Parts.Single(p => p.PartNumber == "S100").Length);
    }

    [Fact]
    public void A_job_backup_naming_a_class_outside_the_models_is_refused()
    {
        // Swapping the command's type name for System.IO.FileInfo makes the backup name a
        // non-model class, and FromJson must throw JsonSerializationException.
        string json = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SampleJob.json"))
            .Replace("FendeVio.Models.Commands.HorizontalCommand", "System.IO.FileInfo");
        Assert.Throws<JsonSerializationException>(() => JobExport.FromJson(json));
    }

    [Fact]
    public void Lengths_are_rounded_and_written_as_fractions_and_feet_and_inches()
    {
        // 1.27 × 32 = 40.64, which rounds to 41/32 = 1.28125. With the flag set, 12.5 comes out as
        // 13.
        Assert.Equal(1.28125, MathEx.RoundTo32nd(1.27, false));
        Assert.Equal(13, MathEx.RoundTo32nd(12.5, true));
        // Precision -3 is eighths: 1.3 × 8 = 10.4, which floors to 10/8 = 1.25.
        Assert.Equal(1.25, MathEx.RoundDownToPrecision(1.3, -3));
        // A difference of 0.01 counts as the same, while 1/64 apart does not.
        Assert.True(MathEx.AreApproximatelySame(1.0, 1.01));
        Assert.False(MathEx.AreApproximatelySame(1.0, 1.0 + 1.0 / 64));

        Assert.Equal("5 1/2", Fract.MakeFraction(5.5, false, 16));
        Assert.Equal("3/32\"", Fract.MakeFraction(0.09375, true, 32));
        // -2.01 at sixteenths shows as -2, and 69.5 inches is 5 feet 9 1/2.
        Assert.Equal("-2", Fract.MakeFraction(-2.01, false, 16));
        Assert.Equal("5'-9 1/2\"", ArchitecturalDimensionFormat.ToArchitectural(69.5));
        // The 1/16 rounding gives a denominator of 16, or 64 when the flag is true.
        Assert.Equal(16, DimensionDisplayRounding.GetArchitecturalDenominator(DimensionRounding.Inch_1_16th, false));
        Assert.Equal(64, DimensionDisplayRounding.GetArchitecturalDenominator(DimensionRounding.Inch_1_16th, true));
    }
}
