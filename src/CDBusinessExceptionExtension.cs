/*
 * Converts a business exception into a plain Exception that carries only its Message.
 */
using System;

namespace FensaLor.ValsaTra
{
    public static class CDBusinessExceptionExtension
	{
		public static Exception ToException(this CDBusinessException businessException)
		{
			return new Exception(businessException.Message);
		}
	}
}
