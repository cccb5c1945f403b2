using System;
using System.IO;
using System.Text.RegularExpressions;

namespace KRea.Files.Html
{
    /// <summary>
    /// Edits exported HTML files in place; public methods report failure by a false return and a
    /// console line, never by exception.
    /// </summary>
    public static class HtmlCssInjector
    {
        /// <summary>
        /// Ajoute un lien vers le fichier CSS dans la section head du fichier HTML
        /// </summary>
        /// <param name="htmlFilePath">Chemin vers le fichier HTML</param>
        /// <param name="cssPath">Chemin vers le fichier CSS</param>
        /// <param name="rel">Attribut rel pour le lien CSS (par défaut "stylesheet")</param>
        /// <param name="convertToRelativePath">Convertir automatiquement les chemins absolus en chemins relatifs au HTML</param>
        /// <returns>True si l'opération a réussi, false sinon</returns>
        public static bool AddCssLink(string htmlFilePath, string cssPath, string rel = "stylesheet", bool convertToRelativePath = true)
        {
            // The exceptions thrown below only feed the catch, so callers get false and the
            // message goes to the console.
            try
            {
                // Vérifier que le fichier HTML existe
                if (!File.Exists(htmlFilePath))
                {
                    throw new FileNotFoundException($"Le fichier HTML n'existe pas : {htmlFilePath}");
                }

                // Vérifier que le chemin CSS n'est pas null ou vide
                if (string.IsNullOrWhiteSpace(cssPath))
                {
                    throw new ArgumentException("Le chemin du CSS ne peut pas être vide", nameof(cssPath));
                }

                // Traiter le chemin CSS selon son type
                string finalCssPath = ProcessCssPath(cssPath, htmlFilePath, convertToRelativePath);

                // Lire le contenu du fichier HTML
                string htmlContent = File.ReadAllText(htmlFilePath);

                // Créer la balise link CSS
                string cssLinkTag = $"<link rel=\"{rel}\" type=\"text/css\" href=\"{finalCssPath}\">";

                // Vérifier si le link n'existe pas déjà
                if (htmlContent.Contains($"href=\"{finalCssPath}\""))
                {
                    Console.WriteLine($"Le lien CSS vers '{finalCssPath}' existe déjà dans le fichier.");
                    // The check only looks for the same href text anywhere in the file, whatever
                    // the rel; a match leaves the file unwritten and still counts as success.
                    return true;
                }

                // Chercher la balise </head> ou <head>
                string headClosePattern = @"(</head>)";
                // Used only when no closing head tag exists; the link then goes straight after the
                // opening tag.
                string headOpenPattern = @"(<head[^>]*>)";

                // Regex.Replace acts on every match, so each closing head tag found gets a link.
                if (Regex.IsMatch(htmlContent, headClosePattern, RegexOptions.IgnoreCase))
                {
                    // Ajouter avant </head>
                    htmlContent = Regex.Replace(htmlContent, headClosePattern, $"{cssLinkTag}$1", RegexOptions.IgnoreCase);
                }
                else if (Regex.IsMatch(htmlContent, headOpenPattern, RegexOptions.IgnoreCase))
                {
                    // Ajouter après <head>
                    htmlContent = Regex.Replace(htmlContent, headOpenPattern, $"$1{cssLinkTag}", RegexOptions.IgnoreCase);
                }
                else
                {
                    // Si aucune balise head n'est trouvée, lever une exception
                    throw new InvalidOperationException("Impossible de trouver une balise <head> dans le fichier HTML");
                }

                // Écrire le contenu modifié
                File.WriteAllText(htmlFilePath, htmlContent);

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Erreur lors de l'ajout du lien CSS : {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Lit un fichier HTML, ajoute un filigrane CSS et l'injecte avant la fermeture du body.
        /// </summary>
        public static bool InjectWatermark(string htmlFilePath, string watermarkText)
        {
            // A null or empty text leaves the file untouched and counts as success.
            if (string.IsNullOrEmpty(watermarkText))
                return true;

            try
            {
                // A missing file returns false without a console message, unlike the other
                // failures.
                if (!File.Exists(htmlFilePath))
                    return false;

                string htmlContent = File.ReadAllText(htmlFilePath);

                // Échapper le texte pour une chaîne JavaScript entre apostrophes
                string escapedText = watermarkText
                    .Replace("\\", "\\\\")
                    .Replace("'", "\\'")
                    .Replace("\r", "\\r")
                    .Replace("\n", "\\n")
                    .Replace("<", "\\x3C");

                // Backslashes are escaped first so the ones added for quotes and line breaks stay
                // single; writing less-than as \x3C keeps a closing script tag in the text from
                // ending the script. Doubled braces print as single CSS and JS braces. The script
                // tiles spans 100 px apart across and 150 px down, once at load; a 1000 by 800
                // viewport gives 12 columns from -50 to 1050 and 7 rows from 0 to 900, so 84
                // spans.
                string watermarkCss = $@"
<style>
#krea-watermark {{
    position: fixed;
    top: 0; left: 0;
    width: 100%; height: 100%;
    pointer-events: none;
    z-index: 99999;
    overflow: hidden;
}}
#krea-watermark span {{
    position: absolute;
    font-size: 20px;
    font-family: Arial, sans-serif;
    color: rgba(0,0,0,0.35);
    transform: rotate(-45deg);
    white-space: nowrap;
    user-select: none;
}}
</style>
<div id=""krea-watermark""></div>
<script>
(function(){{
    var el = document.getElementById('krea-watermark');
    var text = '{escapedText}';
    var stepX = 100, stepY = 150;
    for (var x = -50; x < window.innerWidth + 100; x += stepX) {{
        for (var y = 0; y < window.innerHeight + 150; y += stepY) {{
            var s = document.createElement('span');
            s.textContent = text;
            s.style.left = x + 'px';
            s.style.top = y + 'px';
            el.appendChild(s);
        }}
    }}
}})();
</script>";

                // Insertion juste avant la fermeture du body ou à la fin du document HTML
                string bodyPattern = @"(</body>)";
                if (Regex.IsMatch(htmlContent, bodyPattern, RegexOptions.IgnoreCase))
                {
                    // Goes before every closing body tag found; without one, the block is appended
                    // at the end of the file.
                    htmlContent = Regex.Replace(htmlContent, bodyPattern, $"{watermarkCss}$1", RegexOptions.IgnoreCase);
                }
                else
                {
                    htmlContent += watermarkCss;
                }

                // No check for an earlier watermark, so each call adds another block and another
                // element with the same id.
                File.WriteAllText(htmlFilePath, htmlContent);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erreur lors de l'injection du filigrane : " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Traite le chemin CSS selon son type (absolu, relatif, URL)
        /// </summary>
        private static string ProcessCssPath(string cssPath, string htmlFilePath, bool convertToRelativePath)
        {
            // Si c'est déjà une URL HTTP/HTTPS, on la garde telle quelle
            if (cssPath.StartsWith("http://") || cssPath.StartsWith("https://"))
            {
                // Web URLs go into href unchanged.
                return cssPath;
            }

            // Si c'est un chemin relatif (ne commence pas par / ou lettre:), on le garde tel quel
            if (!Path.IsPathRooted(cssPath))
            {
                // Relative paths are kept relative to the HTML file and are not checked for
                // existence; only the separators change.
                return cssPath.Replace('\\', '/');
            }

            // C'est un chemin absolu
            if (convertToRelativePath && File.Exists(cssPath))
            {
                // Essayer de convertir en chemin relatif par rapport au fichier HTML
                try
                {
                    // Used only for an absolute path to an existing file; for example HTML in
                    // C:\r\out and CSS at C:\r\css\s.css give ../css/s.css.
                    string htmlDirectory = Path.GetDirectoryName(Path.GetFullPath(htmlFilePath));
                    string relativePath = Uri.UnescapeDataString(new Uri(htmlDirectory + Path.DirectorySeparatorChar).MakeRelativeUri(new Uri(Path.GetFullPath(cssPath))).ToString());

                    // Convertir les backslashes en forward slashes pour la compatibilité web
                    return relativePath.Replace('\\', '/');
                }
                catch
                {
                    // Si la conversion échoue, garder le chemin absolu
                }
            }

            // Pour les chemins absolus, utiliser le format file:// avec des forward slashes
            string normalizedPath = cssPath.Replace('\\', '/');

            // Sur Windows, les chemins absolus commencent par C:/ ou similaire
            // Sur Unix, ils commencent par /
            if (!normalizedPath.StartsWith("/"))
            {
                normalizedPath = "/" + normalizedPath;
            }

            return $"file://{normalizedPath}";
        }

        /// <summary>
        /// Copie un fichier CSS vers le dossier du fichier HTML et ajoute un lien avec un chemin relatif
        /// </summary>
        /// <param name="htmlFilePath">Chemin vers le fichier HTML</param>
        /// <param name="cssFilePath">Chemin vers le fichier CSS à copier</param>
        /// <param name="cssFileName">Nom du fichier CSS dans le dossier HTML (optionnel)</param>
        /// <returns>True si l'opération a réussi, false sinon</returns>
        public static bool CopyCssAndAddLink(string htmlFilePath, string cssFilePath, string cssFileName = null)
        {
            try
            {
                // The HTML file is not checked here; if it is missing the CSS is still copied and
                // AddCssLink then returns false.
                if (!File.Exists(cssFilePath))
                {
                    throw new FileNotFoundException($"Le fichier CSS n'existe pas : {cssFilePath}");
                }

                string htmlDirectory = Path.GetDirectoryName(Path.GetFullPath(htmlFilePath));
                string fileName = cssFileName ?? Path.GetFileName(cssFilePath);
                // An existing file of this name beside the HTML is overwritten. The bare name is
                // then linked without conversion; a link already present is kept rather than
                // duplicated.
                string destinationPath = Path.Combine(htmlDirectory, fileName);

                // Copier le fichier CSS vers le dossier HTML
                File.Copy(cssFilePath, destinationPath, true);

                // Ajouter le lien avec un chemin relatif
                return AddCssLink(htmlFilePath, fileName, "stylesheet", false);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Erreur lors de la copie du CSS : {ex.Message}");
                return false;
            }
        }
    }
}
