using System.Net.Sockets;
using System.Threading.Tasks;
using Providers.Entities; // Potrebno za Entity modele (VariantProduct)

namespace Providers.HaspAPI
{
    /// <summary>
    /// Severity attached to a business result, from informational to failing.
    /// </summary>
    public enum BusinessStatus
    {
        Info,
        Warning,
        Error
    }

    /// <summary>
    /// Local checks of the licensing runtime and of server and port reachability; most members
    /// report failure text through an out error.
    /// </summary>
    public interface IDiagnosticProvider
    {
        /// <summary>
        /// Reports failure only through error, since it returns nothing.
        /// </summary>
        void AddSolnerexAdressToEMS(out string error);
        bool CheckEMSUrl(out string error);
        string GetLDKVersion(out string error);
        /// <summary>
        /// Unlike the other members, reports through BusinessResult rather than an out error
        /// string.
        /// </summary>
        public BusinessResult<bool> CheckPortOpen(string adress,int port);


        /// <summary>
        /// Both out values must be assigned by implementations even when the check fails.
        /// </summary>
        bool HaspvlibIsInstalled(out string error, out string version);
    }

    /// <summary>
    /// Interfejs za servisni sloj koji upravlja Embedded EMS komunikacijom sa Thales portalom.
    /// </summary>
    public interface IEmsProvider
    {
        /// <summary>
        /// Provjerava postoje li ažuriranja za uključenu licencu.
        /// Obavještava servis o vraćenom status codu stringa kojeg API Commands klasa koja implementira 
        /// ovaj interfejs vraća.
        /// </summary> 
        /// <param name="c2v">Identifikacijski ključ hardvera.</param>
        /// <returns><b>true</b> ukoliko ima promjena ili ukoliko se ne može
        /// detektovati ikakva informacija, ili <b>false</b> ukoliko se uspješno detektuje da nema nikakvih
        /// novosti nego se licenca nalazi u stanju <b>STATUS OK</b>.</returns>
        Task<BusinessResult<bool>> CheckLicenceUpdateStatusAsync(string c2v);

        /// <summary>
        /// Dohvata ažuriranja licence iz Embedded EMS-a za zadani hardverski ključ.
        /// </summary>
        /// <param name="c2v">Identifikacijski ključ hardvera.</param>
        /// <returns>Dohvaćena ažuriranja kao string.</returns>
        Task<BusinessResult<string>> FetchUpdatesAsync(string c2v);


        /// <summary>
        /// Aktivira dohvaćene zahtjeve za licencu u embedded EMS-u.
        /// U neuspjehu je potrebno pozvati hasp-net-windows GetLastError() funkciju kako bi korisnik uspio
        /// konačno razumjeti uzrok greške.
        /// </summary>
        /// <param name="entitlementId"></param>
        /// <param name="c2v"></param>
        Task<BusinessResult<string>> ActivateKeyAsync(string entitlementId,string c2v);

        
    }
}
