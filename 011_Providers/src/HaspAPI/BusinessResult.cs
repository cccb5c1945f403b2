/*
 * Collects status messages from an operation and derives success from them. The generic subclass
 * adds a result value that is set independently of the messages.
 */
using Providers.Localization;

namespace Providers.HaspAPI
{
    public class BusinessMessage
    {
        public string? Message { get; set; }

        public BusinessStatus Status { get; set; }
    }

    public class BusinessResult
    {
        private readonly List<BusinessMessage> _messages = new List<BusinessMessage>();

        public void AddInfo(string info) => AddMessage(info, BusinessStatus.Info);

        public void AddWarning(string warning) => AddMessage(warning, BusinessStatus.Warning);

        public void AddError(string error) => AddMessage(error, BusinessStatus.Error);

        public void AddMessage(string message, BusinessStatus status)
        {
            _messages.Add(new BusinessMessage { Message = message, Status = status });
        }

        public IReadOnlyCollection<BusinessMessage> Messages => _messages.AsReadOnly();

        /// <summary>
        /// Success means no Error message has been added. Info and Warning never change it, and a
        /// result with no messages counts as a success.
        /// </summary>
        public bool IsSuccess => !_messages.Any(m => m.Status == BusinessStatus.Error);
    }

    public class BusinessResult<T> : BusinessResult
    {
        /// <summary>
        /// Result stays at its default when never set, so a failed call can leave it null or false.
        /// </summary>
        public T? Result { get; set; }
    }
}
