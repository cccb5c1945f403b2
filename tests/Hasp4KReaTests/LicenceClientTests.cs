/*
 * Exercises the licence client against a protection that refuses every login, and checks the state
 * each refusal leaves behind. That state covers the status text, the login and evaluation flags,
 * the current product and session details, and the expiry and customer. It also checks that
 * logging out in any state does not throw.
 */
using System;
using System.Globalization;
using Hasp4Krea;
using Hasp4KRea.Connectors;
using Xunit;

namespace Hasp4KReaTests
{
    /// <summary>
    /// The licence client as 003 uses it, on the dongle stand-in: every login is refused.
    /// </summary>
    public class LicenceClientTests
    {
        /// <summary>
        /// The status text that every refused login is expected to leave.
        /// </summary>
        private const string Refusal = "ContainerNotFound";

        private static AvailableProduct Product(long featureTotalTime)
        {
            // Only the evaluation time varies between tests; the expiry date is fixed so that the
            // expiry test can compare against it.
            return new AvailableProduct(1234, "HASP-HL", 94, "KRea", new LicenseManager("host", "127.0.0.1", "1"),
                new DateTime(2030, 12, 31), false, 0, featureTotalTime);
        }

        [Theory]
        [InlineData(ModeConnexion.KReaLDK, ScopeConnexion.None)]
        [InlineData(ModeConnexion.PelviRen, ScopeConnexion.LocalOnly)]
        public void LegacyLoginIsRefused(ModeConnexion mode, ScopeConnexion scope)
        {
            IHasp4KReaConnect protection = new Hasp4KReaConnect();

            Assert.False(protection.LogINLegacy(mode, scope));
            Assert.False(protection.IsLoggedIn);
            Assert.Equal(Refusal, protection.Status);
            // A refused legacy login leaves no current product and no session information.
            Assert.Null(protection.CurrentProduct);
            Assert.Null(protection.SessionInfos);
        }

        [Fact]
        public void ProductLoginIsRefused()
        {
            IHasp4KReaConnect protection = new Hasp4KReaConnect();
            // A product with an evaluation time: the refused login leaves no evaluation either.
            AvailableProduct product = Product(86400);

            Assert.False(protection.LogIN(product));
            Assert.False(protection.IsLoggedIn);
            Assert.False(protection.IsEvaluation);
            Assert.Equal(Refusal, protection.Status);
            // Unlike the legacy login, the product login keeps the product it was given even when
            // it is refused.
            Assert.Same(product, protection.CurrentProduct);
        }

        [Fact]
        public void DoubleRideauIsRefusedAndLeavesStatusClean()
        {
            IHasp4KReaConnect protection = new Hasp4KReaConnect();
            protection.LogINLegacy(ModeConnexion.KReaLDK, ScopeConnexion.None);

            Assert.False(protection.TryLogInDoubleRideau());
            Assert.False(protection.IsLoggedInDoubleRideau);
            // The double-rideau attempt after a refused legacy login leaves the status empty, not
            // the refusal text.
            Assert.Equal("", protection.Status);
        }

        [Fact]
        public void RefusedLoginSetsNoExpiryNorCustomer()
        {
            IHasp4KReaConnect protection = new Hasp4KReaConnect();
            protection.LogIN(Product(0));

            // The formatted expiry is empty while ExpirationDate still returns the product's date,
            // so only the string shows that no licence was granted.
            Assert.Equal("", protection.GetExpirationDate(CultureInfo.InvariantCulture));
            Assert.Equal(new DateTime(2030, 12, 31), protection.ExpirationDate);
            Assert.Equal("", protection.CustomerName);
        }

        [Fact]
        public void LogOutWhenNotLoggedInDoesNotThrow()
        {
            IHasp4KReaConnect protection = new Hasp4KReaConnect();

            // Both logouts are tried before any login, and the double-rideau one again after a
            // refused login; none may throw.
            Assert.Null(Record.Exception(() => protection.LogOUT()));
            Assert.Null(Record.Exception(() => protection.LogOutDoubleRideau()));
            protection.LogINLegacy(ModeConnexion.KReaLDK, ScopeConnexion.None);
            Assert.Null(Record.Exception(() => protection.LogOutDoubleRideau()));
            Assert.False(protection.IsLoggedIn);
        }
    }
}
