using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace RalleLix.Tests
{
    // The promo and maintenance bars that GM3D shows under its ribbon. Their state lives in the
    // user's registry (Mono keeps it in a file), under a product key made fresh for each test.
    public class BarsTests
    {
        private static string NewProductKey() => "GM3DTEST" + Guid.NewGuid().ToString("N");

        private static Button CloseButton(Control bar) =>
            bar.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().Single(b => b.Text == "\u00d7");

        [Fact]
        public void PromoBar_Close_HidesTheCampaignUntilTheFlagIsReset()
        {
            string product = NewProductKey();
            Assert.True(ElreVan.Promo.ShouldShow(product));

            using (var form = new Form())
            {
                Control bar = ElreVan.Promo.CreateInfoBar(product);
                form.Controls.Add(bar);
                form.Show();
                CloseButton(bar).PerformClick();
                Assert.DoesNotContain(bar, form.Controls.Cast<Control>());
            }
            Assert.False(ElreVan.Promo.ShouldShow(product));

            ElreVan.Promo.ResetFlag(product);
            Assert.True(ElreVan.Promo.ShouldShow(product));
        }

        [Fact]
        public void MaintenanceBar_Close_HidesItUntilTheNextMilestone()
        {
            string product = NewProductKey();
            DateTime expiry = DateTime.Today.AddDays(10);
            try
            {
                Assert.True(Maintenance.ShouldShow(product, expiry));
                using (var form = new Form())
                {
                    Control bar = Maintenance.CreateInfoBar(product, expiry);
                    form.Controls.Add(bar);
                    form.Show();
                    CloseButton(bar).PerformClick();
                }
                Assert.False(Maintenance.ShouldShow(product, expiry));

                // A later date seen (here: written as the high-water mark) moves the countdown
                // past expiry: the "expired" milestone brings the bar back.
                SetSeen(product, expiry.AddDays(2));
                Assert.True(Maintenance.ShouldShow(product, expiry));
            }
            finally
            {
                Maintenance.ResetFlag(product);
            }
        }

        [Fact]
        public void Maintenance_ExpiryRules_PlaceholderNeverCounts_AndClockRollbackStaysExpired()
        {
            string product = NewProductKey();
            try
            {
                Assert.False(Maintenance.ShouldShow(product, new DateTime(2020, 1, 1)));
                Assert.False(Maintenance.IsExpired(product, new DateTime(2019, 6, 1)));

                DateTime expiry = DateTime.Today.AddDays(3);
                Assert.False(Maintenance.IsExpired(product, expiry));
                // The clock says 3 days are left, but a date after expiry was already seen.
                SetSeen(product, expiry.AddDays(5));
                Assert.True(Maintenance.IsExpired(product, expiry));
                Assert.Equal(-5, Maintenance.DaysLeft(product, expiry));
            }
            finally
            {
                Maintenance.ResetFlag(product);
            }
        }

        private static void SetSeen(string product, DateTime seen)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Dormeto\\Maintenance"))
                key.SetValue(product + "_Seen", seen.ToString("yyyy-MM-dd"), RegistryValueKind.String);
        }
    }
}
