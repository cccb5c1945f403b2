using System.Xml.Serialization;
using KReaBusinessLibrary;

namespace KRea.CommonLibrary.Classes
{
    /// <summary>
    /// Base of the objects kept in an XML file (program options, external data, projects): it writes the object with
    /// the XmlSerializer of <typeparamref name="T"/> and reads it back. Derived types listed by [XmlInclude] on
    /// <typeparamref name="T"/> are written with their type, so they come back as themselves.
    /// </summary>
    public abstract class SerializableDataCenter<T> where T : class
    {
        /// <summary>
        /// Saves the object in its usual file.
        /// </summary>
        public abstract bool Save();

        /// <summary>
        /// Saves the object in <paramref name="iStrFilePath"/>.
        /// </summary>
        protected abstract bool Save(string iStrFilePath);

        /// <summary>
        /// Writes the object as XML in <paramref name="iStrFilePath"/> (the folder is made when missing).
        /// False, with the error logged, when it cannot be written.
        /// </summary>
        protected bool SaveToFile(string iStrFilePath)
        {
            try
            {
                string directory = Path.GetDirectoryName(Path.GetFullPath(iStrFilePath));
                if (!string.IsNullOrEmpty(directory)) Directory.CreateDirectory(directory);
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (FileStream fs = new FileStream(iStrFilePath, FileMode.Create, FileAccess.Write))
                {
                    serializer.Serialize(fs, this);
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.Instance.Log(Logger.Level.WARNING, "Echec de l'écriture du fichier : " + iStrFilePath, e);
                return false;
            }
        }

        /// <summary>
        /// Reads the object written in <paramref name="iStrFilePath"/>; null when the file is missing or unreadable.
        /// </summary>
        public static T FactoryFromFile(string iStrFilePath)
        {
            if (string.IsNullOrEmpty(iStrFilePath) || !File.Exists(iStrFilePath)) return null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                using (FileStream fs = new FileStream(iStrFilePath, FileMode.Open, FileAccess.Read))
                {
                    return serializer.Deserialize(fs) as T;
                }
            }
            catch (Exception e)
            {
                Logger.Instance.Log(Logger.Level.WARNING, "Echec de la lecture du fichier : " + iStrFilePath, e);
                return null;
            }
        }
    }
}
