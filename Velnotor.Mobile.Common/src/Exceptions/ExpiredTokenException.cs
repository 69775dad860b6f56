/*
 * Exception that records a TokenKind, Refresh or Access, in its readonly kind field. Every
 * constructor requires the kind alongside the usual message and inner-exception forms.
 */
using System;

namespace Velnotor.Mobile.Common.Exceptions
{
	public class ExpiredTokenException: Exception {
		public enum TokenKind {
			Refresh,
			Access
		}
		
		public readonly TokenKind kind;
		
		public ExpiredTokenException(TokenKind kind) {
			this.kind = kind;
		}
		public ExpiredTokenException(string message, TokenKind kind): base(message) {
			this.kind = kind;
		}
		public ExpiredTokenException(string message, Exception innerException, TokenKind kind): base(message, innerException) {
			this.kind = kind;
		}
	}
}
