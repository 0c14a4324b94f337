/*
 * Runs RenviniaStatus.CheckNetworkModes and SetLastStatus with fixed network flags, then checks
 * the mode and flags they leave behind. The simulation switches and IgnoreOnlineManifest are
 * static on RenviniaElearning, so all tests share them. xUnit builds a new instance for each test
 * and calls Dispose after it, so the constructor and Dispose reset them before and after each
 * case. DetectPrivateNetwork is probed against the real network.
 */
using System;
using System.Threading.Tasks;
using ElbeRa.Classes;
using ElbeRa.Classes.Data;
using ElbeRa.Classes.Helper;
using Xunit;

namespace ElbeRa.Tests
{
    // Nobody listens to PropertyChanged here, so the status setters return before the dispatcher
    // (Windows Runtime) is reached; the network flags are set as CheckSaintModes sets them.
    public class StatusRulesTests : IDisposable
    {
        /// <summary>
        /// Resetting in the constructor as well clears flags left set by code that ran before the
        /// first case.
        /// </summary>
        public StatusRulesTests() => Dispose();

        public void Dispose()
        {
            RenviniaElearning.SimulateEmergencyMode = false;
            RenviniaElearning.SimulateLocalServer = false;
            RenviniaElearning.SimulateLocalServerOffline = false;
            RenviniaElearning.LocalServerSimManuallyTriggered = false;
            RenviniaElearning.IgnoreOnlineManifest = false;
        }

        [Theory]
        [InlineData(true, false, false, OnlineStatus.Online, false, true, false)]
        [InlineData(true, true, false, OnlineStatus.LocalNetwork, false, true, true)]
        [InlineData(false, true, false, OnlineStatus.LocalNetworkOffline, false, false, true)]
        [InlineData(false, false, true, OnlineStatus.Offline, true, false, true)]
        [InlineData(false, false, false, OnlineStatus.NoAccess, false, false, true)]
        public async Task CheckNetworkModesPicksTheModeOfTheNetwork(bool internet, bool localNet, bool manifest,
            OnlineStatus expected, bool offlineMode, bool qualifiedForOnlineManifest, bool ignoreOnlineManifest)
        {
            // Each output starts at the opposite of its expected value, so every assertion shows
            // that CheckNetworkModes wrote it. In row four, no internet, no local net and a
            // manifest give Offline, OfflineMode true, QualifiedForOnlineManifest false and
            // IgnoreOnlineManifest true.
            RenviniaElearning.IgnoreOnlineManifest = !ignoreOnlineManifest;
            var status = new RenviniaStatus
            {
                OnlineStatus = OnlineStatus.NotSet, HasInternet = internet, IsLocalNet = localNet, ManifestExists = manifest,
                OfflineMode = !offlineMode, QualifiedForOnlineManifest = !qualifiedForOnlineManifest
            };

            await status.CheckNetworkModes();

            Assert.Equal(expected, status.OnlineStatus);
            Assert.Equal(offlineMode, status.OfflineMode);
            Assert.Equal(qualifiedForOnlineManifest, status.QualifiedForOnlineManifest);
            Assert.Equal(ignoreOnlineManifest, RenviniaElearning.IgnoreOnlineManifest);
        }

        [Theory]
        [InlineData(true, false, true, OnlineStatus.LocalNetwork, true)]
        [InlineData(false, true, true, OnlineStatus.LocalNetworkOffline, false)]
        [InlineData(true, false, false, OnlineStatus.NoAccess, false)]
        public async Task SimulatedLocalServerOverridesTheDetectedNetwork(bool simulateLocalServer, bool simulateLocalServerOffline,
            bool internet, OnlineStatus expected, bool internetAfter)
        {
            // In row two, the offline simulation with internet up yields LocalNetworkOffline and
            // clears HasInternet. In row three, the local-server simulation without internet or
            // manifest still gives NoAccess.
            RenviniaElearning.SimulateLocalServer = simulateLocalServer;
            RenviniaElearning.SimulateLocalServerOffline = simulateLocalServerOffline;
            var status = new RenviniaStatus { OnlineStatus = OnlineStatus.NotSet, HasInternet = internet, ManifestExists = false };

            await status.CheckNetworkModes();

            Assert.Equal(expected, status.OnlineStatus);
            Assert.Equal(internetAfter, status.HasInternet);
        }

        [Theory]
        [InlineData(OnlineStatus.Emergency, false)]
        [InlineData(OnlineStatus.Online, true)]
        public async Task EmergencyModeLeavesEveryFlag(OnlineStatus before, bool simulateEmergency)
        {
            RenviniaElearning.SimulateEmergencyMode = simulateEmergency;
            // Both flags start true, and the reset leaves IgnoreOnlineManifest false. Any write
            // during emergency mode, whether the mode was already set or simulated, would fail an
            // assertion.
            var status = new RenviniaStatus { OnlineStatus = before, OfflineMode = true, QualifiedForOnlineManifest = true };

            await status.CheckNetworkModes();

            Assert.Equal(before, status.OnlineStatus);
            Assert.True(status.OfflineMode);
            Assert.True(status.QualifiedForOnlineManifest);
            Assert.False(RenviniaElearning.IgnoreOnlineManifest);
        }

        [Theory]
        [InlineData(OnlineStatus.Online, OnlineStatus.Online)]
        [InlineData(OnlineStatus.LocalNetwork, OnlineStatus.LocalNetwork)]
        [InlineData(OnlineStatus.LocalNetworkOffline, OnlineStatus.LocalNetworkOffline)]
        [InlineData(OnlineStatus.Offline, OnlineStatus.Offline)]
        [InlineData(OnlineStatus.Emergency, OnlineStatus.Emergency)]
        [InlineData(OnlineStatus.NoAccess, OnlineStatus.ManualOffline)]
        public void SetLastStatusRecordsOnlyARealMode(OnlineStatus current, OnlineStatus expectedLast)
        {
            // LastStatus starts at ManualOffline. Every real mode overwrites it, while NoAccess
            // leaves it unchanged.
            var status = new RenviniaStatus { OnlineStatus = current, LastStatus = OnlineStatus.ManualOffline };

            status.SetLastStatus();

            Assert.Equal(expectedLast, status.LastStatus);
        }

        // No local server answers on this machine (its host is in the reserved .example domain),
        // whatever other network is up.
        [Fact]
        public async Task LocalNetworkIsNotAvailableWithoutTheLocalServer()
        {
            Assert.False(await DetectPrivateNetwork.LocalNetWorkAvailable());
        }
    }
}
