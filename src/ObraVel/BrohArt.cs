using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace ObraVel
{
    /// <summary>
    /// Card art, read straight off the disk. Drop an image into the mod's Art folder
    /// and it appears on the card it is named after: "ApolloBagel.png" for the card
    /// "ApolloBagel". PNGs and JPEGs are both picked up.
    ///
    /// A card with no image of its own falls back to its class's image.
    /// </summary>
    internal static class BrohArt
    {
        /// <summary>
        /// Null until the first lookup. Keys are Normalize()d names; values are full paths.
        /// </summary>
        static Dictionary<string, string> files;

        // The Art folder beside the mod's own file.
        public static string Folder => Path.Combine(Path.GetDirectoryName(ObraVel.instance.Info.Location), "Art");

        // An image's name with its capitals, spaces and all else stripped.
        static string Normalize(string name) => new string(name.ToLowerInvariant().Where(char.IsLetterOrDigit).ToArray());

        /// <summary>
        /// The picture for a card, or for its class when the card has none of its own.
        /// </summary>
        public static GameObject For(string title, string classTitle)
        {
            GameObject art = Get(title);
            // A null class title means the card has no class to fall back on.
            if (art == null && classTitle != null)
            {
                art = Get(classTitle);
            }
            return art;
        }

        // Which file each name belongs to. Figured out once, at the first card.
        static void IndexFiles()
        {
            // Assigned before the folder check, so a missing folder is indexed, and warned about,
            // only once.
            files = new Dictionary<string, string>();
            if (!Directory.Exists(Folder))
            {
                ObraVel.Log.LogWarning($"No Art folder found at {Folder}");
                return;
            }
            foreach (string path in Directory.GetFiles(Folder))
            {
                string extension = Path.GetExtension(path).ToLowerInvariant();
                if (extension != ".png" && extension != ".jpg" && extension != ".jpeg")
                {
                    continue;
                }
                // Two files that normalize alike, such as "a.png" and "A.jpg", share a key;
                // whichever Directory.GetFiles lists last wins.
                files[Normalize(Path.GetFileNameWithoutExtension(path))] = path;
            }
            ObraVel.Log.LogInfo($"Found {files.Count} art image(s) in {Folder}");
        }

        static GameObject Get(string title)
        {
            if (files == null)
            {
                IndexFiles();
            }

            string key = Normalize(title);
            // Failures are cached as null too, so a broken image is read and warned about only
            // once.
            if (prefabs.TryGetValue(key, out GameObject cached))
            {
                return cached;
            }

            GameObject art = null;
            if (files.TryGetValue(key, out string path))
            {
                try
                {
                    // The 2 x 2 size is a placeholder; LoadImage resizes the texture to the image.
                    var texture = new Texture2D(2, 2, TextureFormat.RGBA32, false);
                    if (ImageConversion.LoadImage(texture, File.ReadAllBytes(path)))
                    {
                        texture.wrapMode = TextureWrapMode.Clamp;
                        // Centre pivot, 100 pixels per unit.
                        var sprite = Sprite.Create(texture, new Rect(0f, 0f, texture.width, texture.height), new Vector2(0.5f, 0.5f), 100f);
                        art = BuildPrefab(key, sprite);
                    }
                    else
                    {
                        ObraVel.Log.LogWarning($"Could not read image {path}");
                    }
                }
                catch (Exception e)
                {
                    ObraVel.Log.LogWarning($"Failed to load art {path}: {e.Message}");
                }
            }
            prefabs[key] = art;
            return art;
        }

        // The mask clips the picture to the card's drawing area, so a broad drawing
        // is trimmed rather than spilling over the text. The fitter then sizes the
        // picture to the area itself - it cannot be read off a prefab, since a
        // prefab never has an area.
        static GameObject BuildPrefab(string key, Sprite sprite)
        {
            var art = new GameObject("BROH_Art_" + key, typeof(RectTransform), typeof(UnityEngine.UI.RectMask2D), typeof(BrohArtFitter));
            // Kept across scene loads, since the cache hands the same prefab to every later card.
            UnityEngine.Object.DontDestroyOnLoad(art);

            var picture = new GameObject("Picture", typeof(RectTransform), typeof(CanvasRenderer), typeof(UnityEngine.UI.Image));
            picture.transform.SetParent(art.transform, false);

            var image = picture.GetComponent<UnityEngine.UI.Image>();
            image.sprite = sprite;
            // The picture must not catch clicks meant for the card.
            image.raycastTarget = false;

            return art;
        }

        /// <summary>
        /// Shared by card and class lookups, so a class image is loaded once for all its cards.
        /// </summary>
        static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
    }

    /// <summary>
    /// Sizes a card's picture to the area the card reserves for its drawing: it
    /// covers the whole area, centred, and the mask trims whatever overflows.
    /// </summary>
    internal class BrohArtFitter : MonoBehaviour
    {
        // Reported once.
        static bool logged;

        void Start()
        {
            // Only fits once placed under a RectTransform; the prefab itself has no parent area.
            var area = transform.parent as RectTransform;
            if (area == null)
            {
                return;
            }
            var mask = (RectTransform)transform;
            // Stretch the mask over the whole area so it clips exactly to it.
            mask.anchorMin = Vector2.zero;
            mask.anchorMax = Vector2.one;
            mask.offsetMin = Vector2.zero;
            mask.offsetMax = Vector2.zero;

            var picture = GetComponentInChildren<UnityEngine.UI.Image>();
            if (picture == null || picture.sprite == null)
            {
                return;
            }

            // The size the card gives the area.
            float width = area.rect.width;
            float height = area.rect.height;
            if (!logged)
            {
                logged = true;
                ObraVel.Log.LogInfo($"Card art area '{area.name}' is {width} x {height}");
            }
            // A zero height would divide by zero in the aspect below; nothing is fitted until the
            // area has a size.
            if (width <= 0f || height <= 0f)
            {
                return;
            }

            float picAspect = picture.sprite.rect.width / picture.sprite.rect.height;
            float areaAspect = width / height;

            // The size that covers the area fully; the mask crops the overflow.
            Vector2 size = picAspect > areaAspect
                ? new Vector2(height * picAspect, height)
                : new Vector2(width, width / picAspect);

            var pictureRect = (RectTransform)picture.transform;
            // Centred anchors make sizeDelta the picture's full size regardless of the area's.
            pictureRect.anchorMin = new Vector2(0.5f, 0.5f);
            pictureRect.anchorMax = new Vector2(0.5f, 0.5f);
            pictureRect.pivot = new Vector2(0.5f, 0.5f);
            pictureRect.sizeDelta = size;
            pictureRect.anchoredPosition = Vector2.zero;
        }
    }
}
