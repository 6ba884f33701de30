/*
 * Checks LicenseManager's round trip through the licence file. A code is six ddMMyy date digits
 * and two plan digits, and plan 00 never expires while plans 01 to 03 each set an expiry. A
 * changed, short or deleted file reads back as no licence, and bad codes write nothing.
 */
using SyvaTro;

namespace SyvaTro.Tests
{
    public class LicenseTests : AppTest
    {
        [Fact]
        public void CreatedLicenceReadsBackValid()
        {
            Licenciar("15062500");

            var licenca = LicenseManager.ReadLicense(Config.ConfigPath);

            Assert.True(LicenseManager.IsValid(licenca));
            Assert.Equal(new DateTime(2025, 6, 15), licenca.IssuedAt);
            Assert.Null(licenca.ExpiresAt);
            Assert.Equal(int.MaxValue, LicenseManager.GetRemainingDays(licenca));
        }

        [Fact]
        public void PlansExpireAsCreateLicenseSetsThem()
        {
            DateTime? Expira(string codigo)
            {
                Licenciar(codigo);
                return LicenseManager.ReadLicense(Config.ConfigPath).ExpiresAt;
            }

            Assert.Equal(new DateTime(2024, 3, 1), Expira("31012401"));
            Assert.Equal(new DateTime(2024, 3, 31), Expira("31012402"));
            // A leap-day issue under plan 03 must land on the last day of February the next year.
            Assert.Equal(new DateTime(2025, 2, 28), Expira("29022403"));
            // That licence's term has already run out, so IsValid refuses it.
            Assert.False(LicenseManager.IsValid(LicenseManager.ReadLicense(Config.ConfigPath)));
        }

        [Fact]
        public void ChangedOrShortFileIsNoLicence()
        {
            Licenciar();
            var bytes = File.ReadAllBytes(Config.ConfigPath);
            // Flipping a single bit is enough for ReadLicense to return null rather than a changed
            // licence.
            bytes[20] ^= 1;
            File.WriteAllBytes(Config.ConfigPath, bytes);
            Assert.Null(LicenseManager.ReadLicense(Config.ConfigPath));

            File.WriteAllBytes(Config.ConfigPath, new byte[27]);
            Assert.Null(LicenseManager.ReadLicense(Config.ConfigPath));
        }

        [Fact]
        public void DeleteLicenseLeavesAnEmptyFile()
        {
            Licenciar();

            Assert.True(LicenseManager.DeleteLicense(Config.ConfigPath));

            Assert.Equal(0, new FileInfo(Config.ConfigPath).Length);
            Assert.Null(LicenseManager.ReadLicense(Config.ConfigPath));
        }

        [Theory]
        [InlineData("0101260")]
        [InlineData("01a12600")]
        [InlineData("31022600")]
        [InlineData("01012604")]
        public void BadInputIsRefusedAndWritesNothing(string codigo)
        {
            // Each code is refused before anything is written: too short, a letter, a day the
            // month lacks, and an unknown plan 04.
            Assert.Throws<ArgumentException>(() => LicenseManager.CreateLicense(codigo, Config.ConfigPath));
            Assert.False(File.Exists(Config.ConfigPath));
        }
    }
}
