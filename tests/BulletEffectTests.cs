/*
 * Checks BulletEffects.From against the shared plug-in fixture. Effects come back in the order the
 * game cards are named, and repeat when named again. A missing or effectless card yields nothing
 * and is warned about once.
 */
using System.Text.RegularExpressions;
using Xunit;
using static ObraVel.Tests.PluginFixture;

namespace ObraVel.Tests
{
    [Collection("Plugin")]
    public class BulletEffectTests
    {
        readonly PluginFixture host;

        public BulletEffectTests(PluginFixture host) => this.host = host;

        [Fact]
        public void EffectsComeInTheOrderNamedAndTwiceWhenNamedTwice()
        {
            Assert.Equal(host.Homing, Card("Abuela's Chancla").GetComponent<Gun>().objectsToSpawn);
            // Homing's two effects appear once per naming, so three names give five entries.
            Assert.Equal(new[] { host.ToxicCloud, host.Homing[0], host.Homing[1], host.Homing[0], host.Homing[1] },
                BulletEffects.From("Toxic cloud", "Homing", "Homing"));
        }

        [Fact]
        public void AMissingOrEffectlessGameCardGivesNoneAndIsWarnedOnce()
        {
            // Five cards ask for the Explosive bullet, which this host lacks.
            Assert.Empty(Card("ApolloKamikaze").GetComponent<Gun>().objectsToSpawn);
            Assert.Single(Regex.Matches(host.LoadLog, "'Explosive bullet': no such base game card"));

            // Log holds only what these calls write, so asking for the missing card again shows it
            // is not warned about a second time.
            string log = Log(() =>
            {
                Assert.Empty(BulletEffects.From("Big bullet"));
                Assert.Empty(BulletEffects.From("Big bullet", "Explosive bullet"));
            });
            Assert.Single(Regex.Matches(log, "'Big bullet': that card has no bullet effect"));
            Assert.DoesNotContain("Explosive bullet", log);
        }
    }
}
