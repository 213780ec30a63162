/*
 * Builds and describes error-log records for AR09 inputs. Both extension methods return a new
 * CDAR09InputLog_Error with a fresh Guid, a ReloadCounter of zero and no ReportingDate. Created
 * and Modified each come from their own DateTime.UtcNow call, so they can differ by a few ticks.
 */
using System;
using FensaLor.ValsaTra.Xml;

namespace FensaLor.ValsaTra
{
    public static class CDAr09Extension
    {
        /// <summary>
        /// The record links to the input's Id and starts unfixed, with FixingDate left null.
        /// </summary>
        public static CDAR09InputLog_Error ToCDAr09InputError_Log(this CDAR09Input ar09Input,string errorMessage)
        {
            return new CDAR09InputLog_Error
                {
                    Id = Guid.NewGuid(),
                    Created = DateTime.UtcNow,
                    FixingDate = null,
                    IdAR09InputLog = ar09Input.Id,
                    ReloadCounter = 0,
                    Modified = DateTime.UtcNow,
                    ReportingDate = null,
                    ErrorMessage = errorMessage
                };
        }

        /// <summary>
        /// Links the record to the output's OriginalRequest and copies the output's ErrorMessage.
        /// When isFixed is true, FixingDate is stamped with the current UTC time; when it is false,
        /// FixingDate stays null.
        /// </summary>
        public static CDAR09InputLog_Error ToDefaultCDAr09InputError_Log(this CDAR09Output ar09Output, bool isFixed)
        {
            return new CDAR09InputLog_Error
            {
                Id = Guid.NewGuid(),
                Created = DateTime.UtcNow,
                FixingDate = isFixed ? (DateTime?) DateTime.UtcNow : null,
                IdAR09InputLog = ar09Output.OriginalRequest,
                ReloadCounter = 0,
                Modified = DateTime.UtcNow,
                ReportingDate = null,
                ErrorMessage = ar09Output.ErrorMessage
            };
        }
    }

    [Serializable]
    public class CDAR09InputLog_Error
    {
        public Guid Id { get; set; }
        public Guid IdAR09InputLog { get; set; }
        public Int32 ReloadCounter { get; set; }
        public DateTime? FixingDate { get; set; }
        public DateTime? ReportingDate { get; set; }
        public String ErrorMessage { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
    }
}
