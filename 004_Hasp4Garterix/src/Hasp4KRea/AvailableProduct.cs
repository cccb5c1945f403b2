/*
 * Describes one product found on a key, with the key, product and license manager it came from,
 * and works out when it expires. A product built with a nonzero trial start or total time is an
 * evaluation. For an evaluation, the expiration date passed in is replaced by one computed from
 * those seconds. The passed expired flag is recomputed only for a trial that has already started.
 */
using System;

namespace Hasp4Krea
{
    public class AvailableProduct
    {
        public AvailableProduct(long id, string type, long productId, string productName, LicenseManager licenseManager, DateTime expirationDate, bool isExpired, long featureTimeStart = 0, long featureTotalTime = 0)
        {
            KeyId = id;
            Type = type;
            ProductId = productId;
            ProductName = productName;
            LicenseManager = licenseManager;
            IsExpired = isExpired;
            FeatureTimeStart = featureTimeStart;
            FeatureTotalTime = featureTotalTime;
            IsEvaluation = featureTimeStart != 0 || featureTotalTime != 0;
            if (!IsEvaluation)
            {
                ExpirationDate = expirationDate;
            }
            else
            {
                //Demo shorten
                if (FeatureTimeStart != 0)
                {
                    DateTime now = DateTime.Now;
                    DateTime origin = new DateTime(1970, 1, 1);
                    // Trial times are seconds counted from 1 January 1970. For example, a start of
                    // 86400 and a total of 3600 give 2 January 1970 at 01:00.
                    origin = origin.AddSeconds(FeatureTimeStart);
                    ExpirationDate = origin.AddSeconds(FeatureTotalTime);
                    IsExpired = ExpirationDate < now;
                }
                //DemoMax
                else
                {
                    // A trial with no start time keeps the IsExpired value passed in. It expires
                    // total seconds from the moment the object is built.
                    DateTime now = DateTime.Now;
                    ExpirationDate = now.AddSeconds(FeatureTotalTime);
                }
            }
        }

        public long EvalFeatureId
        {
            get
            {
                return 46;
            }
        }

        public DateTime ExpirationDate { get; }
        public long KeyId { get;  }
        public string Type { get;  }
        public long ProductId { get;  }
        public string ProductName { get;  }
        public LicenseManager LicenseManager { get;  }
        public bool IsExpired { get; }
        public long FeatureTimeStart { get; }
        public long FeatureTotalTime { get; }
        public bool IsEvaluation { get; }
    }
}
