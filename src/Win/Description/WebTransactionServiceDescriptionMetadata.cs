/*
 * Registers the transaction service with a type description context. Its dictionary is filled once
 * on first use and holds a single entry, the qualified name. It names no dependent types. Register
 * ensures the dictionary exists, then adds a constructor for WebTransactionServiceDescription and
 * the dictionary under "WebTransactionService".
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Runtime = Infragistics.Portable.Runtime;

namespace Infragistics.Win.Description {
public class WebTransactionServiceDescriptionMetadata {

	#region Private Fields

		private static Dictionary<string,string> _metadata;
	#endregion

	#region Private Methods
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string,string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
					return;

				context.MarkSeen(_metadata);

			}
		#endregion // Private Methods


		#region Internal Methods

		internal static void FillMetadata(Dictionary<string,string> metadata)
		{
			metadata["__qualifiedNameTS"] = @"String:TransactionService";
		}
		#endregion // Internal Methods

		#region Public Methods
		public static void Register(TypeDescriptionContext context)
		{
			// Runs first so _metadata is not null when it is passed to context.Register below.
			WebTransactionServiceDescriptionMetadata.EnsureMetadata(context);

            context.RegisterDescriptionConstructor("WebTransactionService", () => { return new WebTransactionServiceDescription(); });
				context.Register("WebTransactionService", WebTransactionServiceDescriptionMetadata._metadata);
		}
		#endregion // Public Methods
	}
} // Infragistics.Win.Description
