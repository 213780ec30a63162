/*
 * Five application codes, each ending in either Customs or Accounting.
 */
using System;

namespace FensaLor.ValsaTra.Enum
{
    public enum CDApplicationCode
    {
        ELRITROCustoms,
        ELRITROAccounting,
        ZalsavanAccounting,
        GalveVioAccounting,
        MelriniaAccounting


    }
}
