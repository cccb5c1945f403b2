using Hasp4KRea.Connectors;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Hasp4Krea
{
    /// <summary>
    /// Contract for one connection to the protection key. The main login and the double rideau
    /// login are tracked apart: LogOUT and IsLoggedIn cover the main one, while
    /// TryLogInDoubleRideau, LogOutDoubleRideau and IsLoggedInDoubleRideau cover the other.
    /// </summary>
    public interface IHasp4KReaConnect
    {
        /// <summary>
        /// Informations permettant de définir les contraintes de la session de connexion au Hasp.
        /// </summary>
        SessionInfo SessionInfos { get; }

        /// <summary>
        /// Returns an HTML decoded message of the Last Hasp Status Code, describing the API error raised by Hasp.
        /// </summary>
        string Status { get; }

        /// <summary>
        /// Instance Logged in (is there an active LogIn on the current Hasp)
        /// </summary>
        bool IsLoggedIn { get; }

        /// <summary>
        /// Double rideau logged in
        /// </summary>
        bool IsLoggedInDoubleRideau { get; }

        /// <summary>
        /// Uses the same ModeConnexion type that LogINLegacy takes, so callers can compare it with
        /// the mode they asked for.
        /// </summary>
        ModeConnexion ModeDeConnexion { get; }

        /// <summary>
        /// Nom du client.
        /// </summary>
        String CustomerName { get; }

        /// <summary>
        /// Uses the same AvailableProduct type that GetAvailableProducts returns and LogIN takes,
        /// so a product from that list can be passed straight to LogIN.
        /// </summary>
        AvailableProduct CurrentProduct { get; }

        /// <summary>
        /// Evaluation state of the key, to be read together with ExpirationDate when deciding what
        /// the licence allows.
        /// </summary>
        bool IsEvaluation { get; }

        /// <summary>
        /// Returns a List of Available Half 4K products (the ones we can unlock with the Hasp) for the given profile.
        /// </summary>
        List<AvailableProduct> GetAvailableProducts();

        /// <summary>
        /// Returns a string version of the HASP Expiration Date (or empty string in case of error).
        /// </summary>
        /// <param name="cultureInfo">culture dans laquelle renvoyer la date d'expiration.</param>
        String GetExpirationDate(CultureInfo cultureInfo);

        /// <summary>
        /// Returns the current product expiration date.
        /// </summary>
        DateTime ExpirationDate { get; }

        /// <summary>
        /// Log In using the standard TCP/IP mode.
        /// PreRequisite for Accessing Hasp Memory address range. 
        /// </summary>
        /// <param name="selectedProduct">Produit choisi pour la connexion.</param>
        /// <returns>True if LogIn Succeded / False if LogIn Failed (see Lastcode Error)</returns>
        bool LogIN(AvailableProduct selectedProduct);

        /// <summary>
        /// Log in en mode standard / Legacy
        /// </summary>
        /// <param name="modeConnexion">mode de connexion</param>
        /// <param name="scope">scope de connexion.</param>
        bool LogINLegacy(ModeConnexion modeConnexion, ScopeConnexion scope);

        /// <summary>
        /// Perform a LogOut on the current logged in instance.
        /// Harmless call if there is no Current LogIn
        /// </summary>
        void LogOUT();


        /// <summary>
        /// Effectue le logOut de double rideau.
        /// </summary>
        void LogOutDoubleRideau();

        /// <summary>
        /// Try to login on a double rideau hasp.
        /// </summary>
        bool TryLogInDoubleRideau();
    }
}
