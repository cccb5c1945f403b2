// Stand-in for the dongle (Sentinel HASP) .NET API, which can't be had here. It always refuses:
// there is no key, every Login, GetInfo, GetSessionInfo, HaspFile.Read, Update and Transfer answers
// ContainerNotFound, IsLoggedIn() is false, and constructors, Logout and Dispose do not throw.
// Only the members that 004_Hasp4Garterix and 011_Providers call are here.

using System;

namespace Aladdin.HASP
{
    public enum HaspStatus
    {
        StatusOk,
        InvalidHandle,
        ContainerNotFound,
        FeatureExpired,
        CommunicationError,
        ScopeResultsEmpty,
        StatusLegacyProtocolTimeFrame
    }

    public enum HaspFileId
    {
        Main,
        ReadOnly
    }

    public sealed class HaspFeature
    {
        public HaspFeature(long feature)
        {
        }

        public static HaspFeature Default
        {
            get { return new HaspFeature(0); }
        }

        public static HaspFeature FromFeature(long feature)
        {
            return new HaspFeature(feature);
        }

        public static HaspFeature FromProgNum(long progNum)
        {
            return new HaspFeature(progNum);
        }
    }

    public class HaspFile
    {
        /// <summary>
        /// No key is present, so nothing is read and the buffer is left as it was.
        /// </summary>
        public HaspStatus Read(byte[] buffer, int offset, int length)
        {
            return Hasp.Refusal;
        }
    }

    public class Hasp : IDisposable
    {
        internal const HaspStatus Refusal = HaspStatus.ContainerNotFound;

        public const string KeyInfo = @"<haspformat format=""keyinfo""/>";

        public Hasp(HaspFeature feature)
        {
        }

        public HaspStatus Login(string vendorCode)
        {
            return Refusal;
        }

        public HaspStatus Login(string vendorCode, string scope)
        {
            return Refusal;
        }

        public HaspStatus Logout()
        {
            return Refusal;
        }

        public bool IsLoggedIn()
        {
            return false;
        }

        public HaspFile GetFile(HaspFileId fileId)
        {
            return new HaspFile();
        }

        public HaspStatus GetSessionInfo(string format, ref string info)
        {
            return Refusal;
        }

        public static HaspStatus GetInfo(string scope, string format, string vendorCode, ref string info)
        {
            return Refusal;
        }

        public static HaspStatus Update(string updateData, ref string acknowledge)
        {
            return Refusal;
        }

        public static HaspStatus Transfer(string action, string scope, string vendorCode, string recipient, ref string info)
        {
            return Refusal;
        }

        public void Dispose()
        {
        }
    }
}
