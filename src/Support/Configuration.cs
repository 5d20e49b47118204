/*
 * Answers license and product questions by reading values from Module1 and translating them into
 * the application's enums. It also forwards configuration reloads and changes to Module1. All of
 * its operations are static, and an instance carries no state.
 */
using System;
using System.Windows.Forms;
using Dorriria.Database.Types;
using Dorriria.Support.Types;

namespace Dorriria.Support
{
	public class Configuration : IDisposable
	{
		/// <summary>
		/// Bit flags tested against the mask from Module1.GetProdEnableBits. Several may be set at
		/// once, and the query methods below pick one by a fixed priority.
		/// </summary>
		const int PRODUCT_DRAFT = 2;
		const int PRODUCT_DESIGN = 4;
		const int PRODUCT_MILL = 8;
		const int PRODUCT_WIRE = 16;
		const int PRODUCT_LATHE = 32;
		const int PRODUCT_ROUTER = 64;
		const int PRODUCT_MILLTURN = 256;

		public Configuration()
		{
		}

		void releaseUnmanagedResources()
		{
		}

		public static void ReloadConfiguration()
		{
			Module1.ReloadConfiguration(false);
		}


		public static void ChangeConfiguration(bool metric, ConfigurationChangeType changeType, bool regenerateSolids)
		{
			// ConfigurationChangeType is narrowed to short for the Module1 call.
			Module1.ChangeConfiguration(metric, (short)changeType, regenerateSolids);
		}

		public static int GetSerialNumber()
		{
			int serial;

			serial = (int)Module1.GetLicenseNumber();
			return serial;
		}



		/// <summary>
		/// Flags are tested in the order Router, Mill, Lathe, MillTurn, Wire, Design, Draft, and
		/// the first flag that is set wins. For example, a mask of 72 (Router 64 plus Mill 8)
		/// yields Router. A mask with none of these bits gives ErrorType.
		/// </summary>
		public static ProductType GetCurrentProduct()
		{
			ProductType productType;
			int EnableBits;

			EnableBits = Module1.GetProdEnableBits();
			if ((EnableBits & PRODUCT_ROUTER) != 0)
			{
				productType = ProductType.Router;
			}
			else if ((EnableBits & PRODUCT_MILL) != 0)
			{
				productType = ProductType.Mill;
			}
			else if ((EnableBits & PRODUCT_LATHE) != 0)
			{
				productType = ProductType.Lathe;
			}
			else if ((EnableBits & PRODUCT_MILLTURN) != 0)
			{
				productType = ProductType.MillTurn;
			}
			else if ((EnableBits & PRODUCT_WIRE) != 0)
			{
				productType = ProductType.Wire;
			}
			else if ((EnableBits & PRODUCT_DESIGN) != 0)
			{
				productType = ProductType.Design;
			}
			else if ((EnableBits & PRODUCT_DRAFT) != 0)
			{
				productType = ProductType.Draft;
			}
			else
			{
				productType = ProductType.ErrorType;
			}
			return productType;
		}

		/// <summary>
		/// OEM and school licenses both map to Educational. Any license type not listed leaves the
		/// ErrorType default.
		/// </summary>
		public static UserType GetUserType()
		{
			UserType returnType = UserType.ErrorType;
			LicenseUserType dllUserType;
			UserType userType;

			dllUserType = Module1.GetUserType();
			switch (dllUserType)
			{
				case LicenseUserType.USER_STAND:
					returnType = UserType.Industrial;
					break;
				case LicenseUserType.USER_DEALER:
					returnType = UserType.Dealer;
					break;
				case LicenseUserType.USER_OEM:
				case LicenseUserType.USER_SCHOOL:
					returnType = UserType.Educational;
					break;
				case LicenseUserType.USER_DEMO:
					returnType = UserType.DemoHLE;
					break;
				default:
					break;
			}

			userType = returnType;
			return userType;
		}

		/// <summary>
		/// Selects the product with the same priority as GetCurrentProduct, then maps that
		/// product's level. Router and Mill share the same level mapping, and Lathe maps both basic
		/// and entry to Lathe1. MillTurn maps entry to MillEntry and level 1 to Wire, and Wire
		/// needs level 1. Design, Draft, no flag, or any unlisted level return ErrorType.
		/// </summary>
		public static ApplicationLevel GetProductLevel()
		{
			ApplicationLevel ApplicationLevel = ApplicationLevel.ErrorType;
			int EnableBits;

			EnableBits = Module1.GetProdEnableBits();
			if ((EnableBits & PRODUCT_ROUTER) != 0)
			{
				switch (Module1.get_router_level())
				{
					case ProductLevel.PRODUCT_LEVEL_ENTRY:
						ApplicationLevel = ApplicationLevel.MillEntry;
						break;
					case ProductLevel.PRODUCT_LEVEL_2:
						ApplicationLevel = ApplicationLevel.Mill2D;
						break;
					case ProductLevel.PRODUCT_LEVEL_3:
						ApplicationLevel = ApplicationLevel.Mill3D;
						break;
					default:
						break;
				}
			}
			else if ((EnableBits & PRODUCT_MILL) != 0)
			{
				switch (Module1.get_mill_level())
				{
					case ProductLevel.PRODUCT_LEVEL_ENTRY:
						ApplicationLevel = ApplicationLevel.MillEntry;
						break;
					case ProductLevel.PRODUCT_LEVEL_2:
						ApplicationLevel = ApplicationLevel.Mill2D;
						break;
					case ProductLevel.PRODUCT_LEVEL_3:
						ApplicationLevel = ApplicationLevel.Mill3D;
						break;
					default:
						break;
				}
			}
			else if ((EnableBits & PRODUCT_LATHE) != 0)
			{
				switch (Module1.get_lathe_level())
				{
					case ProductLevel.PRODUCT_LEVEL_BASIC:
					case ProductLevel.PRODUCT_LEVEL_ENTRY:
						ApplicationLevel = ApplicationLevel.Lathe1;
						break;
					default:
						break;
				}
			}
			else if ((EnableBits & PRODUCT_MILLTURN) != 0)
			{
				switch (Module1.get_mt_level())
				{
					case ProductLevel.PRODUCT_LEVEL_ENTRY:
						ApplicationLevel = ApplicationLevel.MillEntry;
						break;
					case ProductLevel.PRODUCT_LEVEL_1:
						ApplicationLevel = ApplicationLevel.Wire;
						break;
					default:
						break;
				}
			}
			else if ((EnableBits & PRODUCT_WIRE) != 0)
			{
				if (Module1.get_wire_level() == ProductLevel.PRODUCT_LEVEL_1)
				{
					ApplicationLevel = ApplicationLevel.Wire;
				}
			}

			return ApplicationLevel;
		}

		public static bool EvaluationLicense()
		{
			bool returnValue;

			returnValue = Module1.IsEvaluationLicense();
			return returnValue;
		}

		/// <summary>
		/// Only a call with disposing true reaches releaseUnmanagedResources. A call with false, as
		/// a subclass finalizer would make, does nothing here.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// If disposing equals true, dispose all managed 
			// and unmanaged resources. 
			if (disposing)
			{
				releaseUnmanagedResources();
			}
		}

		public void Dispose()
		{
			// Call Dispose(bool disposing) with disposing=true.
			Dispose(true);
			// Use SupressFinalize in case a subclass
			// of this type implements a finalizer.
			GC.SuppressFinalize(this);
		}

	}
}
