/*
 * Checks how card art is found and shown. An image named after a card becomes its art, upgrades
 * without one take their class card's, and unreadable files and other extensions are skipped. The
 * shown picture is fitted to cover its area.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static ObraVel.Tests.PluginFixture;

namespace ObraVel.Tests
{
    // Art/ holds "Apollo-Dork.PNG" (4 x 2), "ABUELAS CHANCLA.jpeg" (2 x 4), "GlueSniffer.png" (no
    // image) and "ApolloGay.gif" (a PNG under another extension).
    [Collection("Plugin")]
    public class CardArtTests
    {
        readonly PluginFixture host;

        public CardArtTests(PluginFixture host) => this.host = host;

        static Sprite Picture(GameObject art) => art.GetComponentInChildren<Image>().sprite;

        [Fact]
        public void AnImageNamedAfterACardIsItsArtAndItsClassUpgradesFallBackToIt()
        {
            // The file is Apollo-Dork.PNG, so the match passes over the hyphen and letter case,
            // and the sprite keeps the file's 4 x 2 size.
            GameObject dork = Card("ApolloDork").art;
            Assert.Equal((4f, 2f), (Picture(dork).rect.width, Picture(dork).rect.height));
            // Same object, not a copy: upgrades of the class share its art.
            Assert.Same(dork, Card("Pocket Protector").art);
            Assert.Same(dork, Card("Um, Actually").art);

            Sprite chancla = Picture(Card("Abuela's Chancla").art);
            Assert.Equal((2f, 4f), (chancla.rect.width, chancla.rect.height));
            // The upgrade's own image is not its class's.
            Assert.Null(Card("CholoBroh").art);
        }

        [Fact]
        public void AFileThatIsNoImageIsWarnedOnceAndOtherExtensionsAreSkipped()
        {
            // The unreadable file leaves the card without art and is warned about once at load,
            // while asking again later logs nothing.
            Assert.Null(Card("Glue Sniffer").art);
            Assert.Single(Regex.Matches(host.LoadLog, "Could not read image"));
            Assert.Empty(Log(() => Assert.Null(BrohArt.For("Glue Sniffer", "StupidApolloChud"))));

            // Three are counted, the PNG, the jpeg and the unreadable png, while the .gif is
            // skipped though it holds a PNG.
            Assert.Contains("Found 3 art image(s)", host.LoadLog);
            Assert.Null(Card("ApolloGay").art);
        }

        // A copy of the art under an area of that size, started as the game shows a card.
        static RectTransform Show(GameObject art, float width, float height)
        {
            var area = new GameObject("Area", typeof(RectTransform));
            ((RectTransform)area.transform).sizeDelta = new Vector2(width, height);
            GameObject shown = Object.Instantiate(art, area.transform);
            var picture = (RectTransform)shown.GetComponentInChildren<Image>().transform;
            // Off centre first, so that only the fitting can centre it.
            picture.anchorMin = picture.anchoredPosition = Vector2.one;
            shown.SendMessage("Start");
            Rect mask = ((RectTransform)shown.transform).rect;
            // The shown copy's root fills the area exactly, whatever size the picture ends up.
            Assert.Equal((width, height), (mask.width, mask.height));
            return picture;
        }

        [Fact]
        public void ShownArtCoversItsAreaCentredWithItsAspectKept()
        {
            RectTransform wide = Show(Card("ApolloDork").art, 100f, 200f);
            // Cover fit: the scale is the larger of 100/4 and 200/2, that is 100, so 4 x 2 becomes
            // 400 x 200 and overflows the width.
            Assert.Equal(new Vector2(400f, 200f), wide.sizeDelta);
            Assert.Equal(Vector2.zero, wide.anchoredPosition);
            Assert.Equal(new Vector2(0.5f, 0.5f), wide.anchorMin);
            Assert.Equal(new Vector2(0.5f, 0.5f), wide.anchorMax);

            // Likewise, 2 x 4 in a 200 x 100 area scales by 100 to 200 x 400.
            Assert.Equal(new Vector2(200f, 400f), Show(Card("Abuela's Chancla").art, 200f, 100f).sizeDelta);

            GameObject art = Card("ApolloDork").art;
            // A zero-sized area leaves the picture as it was, sized as on the art and still off
            // centre.
            RectTransform unfitted = Show(art, 0f, 0f);
            Assert.Equal(((RectTransform)art.GetComponentInChildren<Image>().transform).sizeDelta, unfitted.sizeDelta);
            Assert.Equal(Vector2.one, unfitted.anchoredPosition);
        }
    }
}
