/*
 * Describes one output routing: the originating third-party code, destination third party, stream
 * name, routing type and company code.
 */
using System;

namespace FensaLor.ValsaTra
{
    public class OutputRouterParameter
    {
        public CDThirdPartCodeEnum ThirdPartOriginator { get; set; }
        public CDThirdPart ThirdPartDestination { get; set; }
        public String StreamName { get; set; }
        public CDThirdPartRoutingTypeEnum RoutingType { get; set; }
        public String CompanyCode { get; set; }
    }
}
