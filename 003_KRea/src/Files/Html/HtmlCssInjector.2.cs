using System;
using System.IO;
using System.Text.RegularExpressions;

namespace KRea.Files.Html
{
    public static class HtmlCssInjector
    {
        public static bool AddCssLink(string htmlFilePath, string cssPath, string rel = "stylesheet", bool convertToRelativePath = true)
        {
            try
            {
                // Vérifier si le fichier HTML existe
                if (!File.Exists(htmlFilePath))
                {
                    throw new FileNotFoundException($"Le fichier HTML n'existe pas : {htmlFilePath}");
                }

                // Vérifier si le chemin CSS est valide
                if (string.IsNullOrWhiteSpace(cssPath))
                {
                    throw new ArgumentException("Le chemin du CSS ne peut pas être vide", nameof(cssPath));
                }

                // Traiter le chemin CSS pour le rendre utilisable dans HTML
                string processedCssPath = ProcessCssPath(cssPath, htmlFilePath, convertToRelativePath);

                // Lire le contenu HTML
                string htmlContent = File.ReadAllText(htmlFilePath);

                // Créer la balise link
                string linkTag = $"<link rel=\"{rel}\" type=\"text/css\" href=\"{processedCssPath}\">";

                // Vérifier si le lien CSS existe déjà pour éviter les doublons
                if (htmlContent.Contains($"href=\"{processedCssPath}\""))
                {
                    Console.WriteLine($"Le lien CSS vers '{processedCssPath}' existe déjà dans le fichier.");
                    return true;
                }

                // Recherche de la balise </head> ou <head> et ajout de la balise link
                // Utiliser RegexOptions.IgnoreCase pour une recherche insensible à la casse
                string headEndTagPattern = @"(</head>)";
                // Replace rewrites every match, so a file containing several </head> tags gets one
                // link before each of them.
                if (Regex.IsMatch(htmlContent, headEndTagPattern, RegexOptions.IgnoreCase))
                {
                    // Insérer avant la balise </head>
                    htmlContent = Regex.Replace(htmlContent, headEndTagPattern,
                        $"{linkTag}$1", RegexOptions.IgnoreCase);
                }
                else
                {
                    // Si pas de balise </head>, rechercher <head> puis insérer après
                    string headStartTagPattern = @"(<head[^>]*>)";
                    if (Regex.IsMatch(htmlContent, headStartTagPattern, RegexOptions.IgnoreCase))
                    {
                        htmlContent = Regex.Replace(htmlContent, headStartTagPattern,
                            $"$1{linkTag}", RegexOptions.IgnoreCase);
                    }
                    else
                    {
                        // Si aucune balise head trouvée, lever une exception
                        throw new InvalidOperationException("Impossible de trouver une balise <head> dans le fichier HTML");
                    }
                }

                // Écrire le contenu modifié dans le fichier
                File.WriteAllText(htmlFilePath, htmlContent);

                return true;
            }
            catch (Exception ex)
            {
                // Log l'erreur et retourner false
                Console.WriteLine($"Erreur lors de l'ajout du lien CSS : {ex.Message}");
                // Every failure, including missing files, an empty path, no head tag or an I/O
                // error, is reported only through the console and this false result.
                return false;
            }
        }

        private static string ProcessCssPath(string cssPath, string htmlFilePath, bool convertToRelativePath)
        {
            string processedPath;

            // Si c'est une URL complète (http/https), la garder telle quelle
            if (cssPath.StartsWith("http://") || cssPath.StartsWith("https://"))
            {
                processedPath = cssPath;
            }
            // Si c'est un chemin relatif, le garder tel quel
            else if (!Path.IsPathRooted(cssPath))
            {
                processedPath = cssPath.Replace('\\', '/');
            }
            // Si c'est un chemin absolu local
            else
            {
                // The relative form is used only when the CSS file exists; otherwise the absolute
                // path becomes a file URI.
                if (convertToRelativePath && File.Exists(cssPath))
                {
                    try
                    {
                        // Convertir en chemin relatif
                        string htmlDirectory = Path.GetDirectoryName(Path.GetFullPath(htmlFilePath));
                        // If the HTML and CSS sit on different drive roots, GetRelativePath
                        // returns the absolute path rather than throwing.
                        var relativePath = Path.GetRelativePath(htmlDirectory, cssPath);
                        processedPath = relativePath.Replace('\\', '/');
                    }
                    catch
                    {
                        // Si la conversion échoue, utiliser le chemin absolu
                        processedPath = ConvertToFileUri(cssPath);
                    }
                }
                else
                {
                    // Utiliser le chemin absolu avec le protocole file://
                    processedPath = ConvertToFileUri(cssPath);
                }
            }

            return processedPath;
        }

        private static string ConvertToFileUri(string absolutePath)
        {
            // Convertir les backslashes en slashes et ajouter le protocole file://
            string path = absolutePath.Replace('\\', '/');

            // Ajouter file:/// si ce n'est pas déjà fait
            if (!path.StartsWith("/"))
            {
                path = "/" + path;
            }

            return "file://" + path;
        }

        // Méthode utilitaire pour copier le CSS et ajouter le lien relatif
        public static bool CopyCssAndAddLink(string htmlFilePath, string cssFilePath, string cssFileName = null)
        {
            try
            {
                if (!File.Exists(cssFilePath))
                {
                    throw new FileNotFoundException($"Le fichier CSS n'existe pas : {cssFilePath}");
                }

                string htmlDirectory = Path.GetDirectoryName(Path.GetFullPath(htmlFilePath));
                // A caller-supplied name renames the copy, and the href then uses that name.
                string cssFileName2 = cssFileName ?? Path.GetFileName(cssFilePath);
                string targetPath = Path.Combine(htmlDirectory, cssFileName2);

                // Copier le fichier CSS
                File.Copy(cssFilePath, targetPath, true);

                // Ajouter le lien relatif dans le HTML
                return AddCssLink(htmlFilePath, cssFileName2, "stylesheet", false);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Erreur lors de la copie du CSS : {ex.Message}");
                return false;
            }
        }
    }
}
