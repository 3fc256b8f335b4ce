/*
 * Reads an INI that Run writes, or deletes when the text is empty, into a fresh Options, then
 * checks what LoadSettings returns and the values it leaves. The part is Bracket.txt.
 */
using Xunit;

namespace RoboDKFCPlugin.Tests
{
    //! The settings as the add-in reads them from its INI file.
    public class OptionsTests
    {
        /// <summary>
        /// found is the expected return of LoadSettings. The options object outlives the Run it was
        /// loaded in.
        /// </summary>
        static Options Loaded(string ini, bool found = true)
        {
            using (new Run(ini))
            {
                var options = new Options();
                Assert.Equal(found, options.LoadSettings());
                return options;
            }
        }

        [Fact]
        public void WithoutAFile_TheDefaultsStay_AndTheDocumentNameIsNotTaken()
        {
            Options options = Loaded("", false);

            Assert.Equal("", options.NameObject);
            Assert.Equal(StatusUpdate.UPDATE_SIMULATE, options.UpdateLevel);
            Assert.True(options.ObjectOverride);
        }

        [Fact]
        public void OnlyTrueIsTrue_AndNumbersReadBack()
        {
            // "True" reads as false and "true" as true: only lowercase counts.
            Options options = Loaded("ObjectOverride=True\nAutoLoadCutters=false\nMapTopAsZ=true\nToleranceMM=0.5\nRDK_COM=20501\nUpdateLevel=3\n");

            Assert.False(options.ObjectOverride);
            Assert.False(options.AutoLoadCutters);
            Assert.True(options.MapTopAsZ);
            Assert.Equal(0.5, options.ToleranceMM);
            Assert.Equal(20501, options.RDK_COM);
            // 3 maps by number to UPDATE_SPLIT_PROGS_SIMULATE.
            Assert.Equal(StatusUpdate.UPDATE_SPLIT_PROGS_SIMULATE, options.UpdateLevel);
        }

        [Theory]
        [InlineData("Scale=2\n", "Bracket")]
        [InlineData("NameObject=Housing\n", "Housing")]
        public void TheDocumentName_BecomesThePartName_OnlyWhenNoneIsStored(string ini, string name)
        {
            // With no NameObject stored, the name comes from the document.
            Assert.Equal(name, Loaded(ini).NameObject);
        }
    }
}
