/// <summary>
/// Holds process-wide settings and flags as static fields, most of them set once from
/// ConfigLoader.Options and from ResourceStrings lookups when the class is first initialized.
/// Static initializers run in declaration order, so fields that depend on earlier ones must stay
/// below them. Most permission getters return values cached at that point. IsBasicLevel,
/// IsLevelZero, IsNotLocked, IsOffline, IsOnline, UsesArabicNames and IsReadOnly instead read
/// Options on every call. A few members (Initialized, ReceiptPrinterName, SerialPort, the caption
/// strings) are public and writable, so any caller can change them at run time.
/// </summary>
sealed class RuntimeFlags
{
public static string[] Labels;
		/// <summary>
		/// Holds thirty-five lookups resolved during type initialization. Some ids repeat:
		/// 507100785 at indexes 3 and 5, 507377791 at 15 and 17, and 507093958 at 16 and 18.
		/// Entries at different indexes can therefore hold the same text.
		/// </summary>
		public static string[] EncodedStrings = {
				ResourceStrings.Lookup(507377931),
				ResourceStrings.Lookup(507143231),
				ResourceStrings.Lookup(507378006),
				ResourceStrings.Lookup(507100785),
				ResourceStrings.Lookup(507327047),
				ResourceStrings.Lookup(507100785),
				ResourceStrings.Lookup(507094121),
				ResourceStrings.Lookup(507316267),
				ResourceStrings.Lookup(507378035),
				ResourceStrings.Lookup(507340961),
				ResourceStrings.Lookup(507378072),
				ResourceStrings.Lookup(507378129),
				ResourceStrings.Lookup(507378168),
				ResourceStrings.Lookup(507377677),
				ResourceStrings.Lookup(507377746),
				ResourceStrings.Lookup(507377791),
				ResourceStrings.Lookup(507093958),
				ResourceStrings.Lookup(507377791),
				ResourceStrings.Lookup(507093958),
				ResourceStrings.Lookup(507377808),
				ResourceStrings.Lookup(507377827),
				ResourceStrings.Lookup(507377906),
				ResourceStrings.Lookup(507373327),
				ResourceStrings.Lookup(507373380),
				ResourceStrings.Lookup(506986870),
				ResourceStrings.Lookup(507373457),
				ResourceStrings.Lookup(507143511),
				ResourceStrings.Lookup(507102346),
				ResourceStrings.Lookup(507111696),
				ResourceStrings.Lookup(507102554),
				ResourceStrings.Lookup(507373490),
				ResourceStrings.Lookup(507373523),
				ResourceStrings.Lookup(507373558),
				ResourceStrings.Lookup(507092830),
				ResourceStrings.Lookup(507373547),
		};

		/// <summary>
		/// Each colour group pairs an identical back and border colour with white text.
		/// </summary>
		public static System.Drawing.Color NormalBackColor = System.Drawing.Color.FromArgb(110, 110, 114);
		public static System.Drawing.Color NormalBorderColor = System.Drawing.Color.FromArgb(110, 110, 114);
		public static System.Drawing.Color NormalForeColor = System.Drawing.Color.White;

		public static System.Drawing.Color DangerBackColor = System.Drawing.Color.FromArgb(110, 6, 25);
		public static System.Drawing.Color DangerBorderColor = System.Drawing.Color.FromArgb(110, 6, 25);
		public static System.Drawing.Color DangerForeColor = System.Drawing.Color.White;

		public static System.Drawing.Color SuccessBackColor = System.Drawing.Color.FromArgb(15, 120, 121);
		public static System.Drawing.Color SuccessBorderColor = System.Drawing.Color.FromArgb(15, 120, 121);
		public static System.Drawing.Color SuccessForeColor = System.Drawing.Color.White;

		public static System.Drawing.Color InfoBackColor = System.Drawing.Color.RoyalBlue;
		public static System.Drawing.Color InfoBorderColor = System.Drawing.Color.RoyalBlue;
		public static System.Drawing.Color InfoForeColor = System.Drawing.Color.White;

		/// <summary>
		/// Accent uses the same RGB (15, 120, 121) as Success, so changing one group does not
		/// change the other.
		/// </summary>
		public static System.Drawing.Color AccentBackColor = System.Drawing.Color.FromArgb(15, 120, 121);
		public static System.Drawing.Color AccentBorderColor = System.Drawing.Color.FromArgb(15, 120, 121);
		public static System.Drawing.Color AccentForeColor = System.Drawing.Color.White;

		public static System.Drawing.Color NoticeBackColor = System.Drawing.Color.FromArgb(40, 112, 147);
		public static System.Drawing.Color NoticeBorderColor = System.Drawing.Color.FromArgb(40, 112, 147);
		public static System.Drawing.Color NoticeForeColor = System.Drawing.Color.White;

		public static System.Drawing.Color WarningBackColor = System.Drawing.Color.FromArgb(147, 75, 40);
		public static System.Drawing.Color WarningBorderColor = System.Drawing.Color.FromArgb(147, 75, 40);
		public static System.Drawing.Color WarningForeColor = System.Drawing.Color.White;

		public static System.Drawing.Color OkBackColor = System.Drawing.Color.FromArgb(40, 147, 43);
		public static System.Drawing.Color OkBorderColor = System.Drawing.Color.FromArgb(40, 147, 43);
		public static System.Drawing.Color OkForeColor = System.Drawing.Color.White;

		public static System.Drawing.Color FooterBackColor = System.Drawing.Color.FromArgb(0, 48, 68);
		public static System.Drawing.Color FooterBorderColor = System.Drawing.Color.FromArgb(0, 48, 68);
		public static System.Drawing.Color FooterForeColor = System.Drawing.Color.White;

		/// <summary>
		/// This and every other initializer that reads ConfigLoader.Options copies the value when
		/// the class is first initialized. A later change to Options is not seen through the cached
		/// fields or their getters.
		/// </summary>
		public static bool UseLocalSource = ConfigLoader.Options.LocalSource;
    private static bool restricted = ConfigLoader.Options.Restricted;
    
    public static bool Initialized = false;
		/// <summary>
		/// The port is configured for 9600 baud, 8 data bits, no parity and one stop bit.
		/// Constructing a SerialPort does not open it.
		/// </summary>
		public static System.IO.Ports.SerialPort SerialPort = new System.IO.Ports.SerialPort(ResourceStrings.Lookup(507373106), 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
		
    /// <summary>
    /// This field must stay declared above KeyPath, whose initializer indexes it. If the order were
    /// swapped, keyPaths would still be null there and type initialization would fail.
    /// </summary>
    private static string[] keyPaths = new [] { ResourceStrings.Lookup(507373113), ResourceStrings.Lookup(507018376) };
		/// <summary>
		/// Online takes precedence over ShowWebsite. When online the result is keyPaths[1],
		/// otherwise the alternate text, otherwise keyPaths[0].
		/// </summary>
		public static string KeyPath = ConfigLoader.Options.Online ? keyPaths[1] : ConfigLoader.Options.ShowWebsite ? ResourceStrings.Lookup(507373150) : keyPaths[0];
		
		/// <summary>
		/// TitleText, StatusText, HintText and ErrorText each choose between two lookups by
		/// ShowWebsite once, at initialization.
		/// </summary>
		public static string TitleText = ConfigLoader.Options.ShowWebsite ? ResourceStrings.Lookup(507373176) : ResourceStrings.Lookup(507373175);
		public static string StatusText = ConfigLoader.Options.ShowWebsite ? ResourceStrings.Lookup(507373210) : ResourceStrings.Lookup(507373161);
		public static string HintText = ConfigLoader.Options.ShowWebsite ? ResourceStrings.Lookup(507373222) : ResourceStrings.Lookup(507373195);
		public static string ErrorText = ConfigLoader.Options.ShowWebsite ? ResourceStrings.Lookup(507138191) : ResourceStrings.Lookup(507018673);


		private static bool canRetry = ConfigLoader.Options.AllowRetry;
		private static bool canSkip = ConfigLoader.Options.AllowSkip;
		private static bool canCancel = ConfigLoader.Options.AllowCancel;
		private static bool canOverride = ConfigLoader.Options.AllowOverride;
		/// <summary>
		/// Orientation zero or below gives false. For example, Orientation 1 makes HasItems return
		/// true.
		/// </summary>
		private static bool hasItems = ConfigLoader.Options.Orientation > 0;
		public static bool IsActive = ConfigLoader.Options.Active;
		private static bool isLocked = ConfigLoader.Options.Locked;
		public static string ReceiptPrinterName = string.Empty;

		/// <summary>
		/// By De Morgan this is true when any of AllowEdit, AllowSave, AllowDelete, AllowExport,
		/// AllowImport or AllowRefresh is set. AllowPrint is not part of it, so with only
		/// AllowPrint set the menu flag is false.
		/// </summary>
		private static bool canShowMenu = !(!ConfigLoader.Options.AllowEdit && !ConfigLoader.Options.AllowSave && !ConfigLoader.Options.AllowDelete && !ConfigLoader.Options.AllowExport && !ConfigLoader.Options.AllowImport) || ConfigLoader.Options.AllowRefresh;
		private static bool canEdit = ConfigLoader.Options.AllowEdit;
		private static bool canSave = ConfigLoader.Options.AllowSave;
		private static bool canDelete = ConfigLoader.Options.AllowDelete;
		private static bool canPrint = ConfigLoader.Options.AllowPrint;
		private static bool canExport = ConfigLoader.Options.AllowExport;
		private static bool canImport = ConfigLoader.Options.AllowImport;
		private static bool canRefresh = ConfigLoader.Options.AllowRefresh;

		/// <summary>
		/// Captions the screens put on their columns and labels. Nothing assigns them, so they stay
		/// null.
		/// </summary>
		public static string hit;
		public static string LotCaption;
		public static string PlaceHeaderText;
		public static string NoteCaption;
		public static string OptionText;
		public static string DescriptionText;
		public static string PrintedText;
		public static string lblHUps;
		public static string NetAmountTitle;

		public static string[] ColumnNames = new [] { ResourceStrings.Lookup(507238727), ResourceStrings.Lookup(507238772), ResourceStrings.Lookup(507238767), ResourceStrings.Lookup(507238814), ResourceStrings.Lookup(507238799), ResourceStrings.Lookup(507238816), ResourceStrings.Lookup(507238863) };
		/// <summary>
		/// Both arrays have seven entries. FieldNames reuses its first three lookups at indexes 4
		/// to 6.
		/// </summary>
		public static string[] FieldNames = new [] { ResourceStrings.Lookup(507373271), ResourceStrings.Lookup(507373308), ResourceStrings.Lookup(507372815), ResourceStrings.Lookup(507372886), ResourceStrings.Lookup(507373271), ResourceStrings.Lookup(507373308), ResourceStrings.Lookup(507372815) };

		/// <summary>
		/// Accepts exactly the form yyyy/MM, with the year between 2000 and 3000 and the month
		/// between 1 and 12. For example, "2023/07" passes every check and returns true, while
		/// "2023-07" fails only at the separator test.
		/// </summary>
		public static bool IsValidYearMonth(string inputYMD)
		{
			// Length is read outside any try block, so a null argument throws instead of returning
			// false.
			if (inputYMD.Length != 7) return false;
			try
			{
				// Characters 5 and 6 are the month. A parse failure is caught and treated as
				// invalid, the same as an out-of-range value such as "13".
				if (int.Parse(inputYMD.Substring(5, 2)) < 1 || int.Parse(inputYMD.Substring(5, 2)) > 12)
				{
					return false;
				}
			}
			catch (System.Exception)
			{
				return false;
			}

			try
			{
				// Characters 0 to 3 are the year. "1999/05" fails here even though its month is
				// valid.
				if (int.Parse(inputYMD.Substring(0, 4)) < 2000 || int.Parse(inputYMD.Substring(0, 4)) > 3000)
				{
					return false;
				}
			}
			catch (System.Exception)
			{
				return false;
			}
			
		   
			// The separator is checked last, so "2023x07" gets past both numeric checks and is
			// rejected here.
			if (inputYMD[4] == '/')
			  return true;
			else
			  return false;
		}

		public static bool CanShowMenu()
		{
			return canShowMenu;
		}

		public static bool CanEdit()
		{
			return canEdit;
		}

		public static bool CanSave()
		{
			return canSave;
		}

		public static bool CanDelete()
		{
			return canDelete;
		}

		public static bool CanPrint()
		{
			return canPrint;
		}

		public static bool CanExport()
		{
			return canExport;
		}

		public static bool CanImport()
		{
			return canImport;
		}

		public static bool CanRefresh()
		{
			return canRefresh;
		}

		/// <summary>
		/// True for Level 0 and 1, and for any negative Level. False from 2 upwards.
		/// </summary>
		public static bool IsBasicLevel()
		{
			if (ConfigLoader.Options.Level < 2)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public static bool IsLevelZero()
		{
			if (ConfigLoader.Options.Level == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// This reads Options.Blocked live, while IsLocked returns the cached Options.Locked. The
		/// two methods look at different options and are not complements of each other.
		/// </summary>
		public static bool IsNotLocked()
		{
			return !ConfigLoader.Options.Blocked;
		}

		public static bool IsNotRestricted()
		{
			return !restricted;
		}

		/// <summary>
		/// This is true only when neither ReadOnlyMode nor Online is set. With ReadOnlyMode on and
		/// Online off, both IsOffline and IsOnline return false.
		/// </summary>
		public static bool IsOffline()
		{
			return !ConfigLoader.Options.ReadOnlyMode && !ConfigLoader.Options.Online;
		}

		public static bool IsOnline()
		{
			return ConfigLoader.Options.Online;
		}

		/// <summary>
		/// True when names are listed by their local (Arabic) form rather than the English one.
		/// Read live from Options.
		/// </summary>
		public static bool UsesArabicNames()
		{
			return ConfigLoader.Options.IsArabic;
		}

		public static bool IsReadOnly()
		{
			return ConfigLoader.Options.ReadOnlyMode;
		}

		public static bool CanRetry()
		{
			return canRetry;
		}

		public static bool CanSkip()
		{
			return canSkip;
		}

		public static bool CanCancel()
		{
			return canCancel;
		}

		public static bool CanOverride()
		{
			return canOverride;
		}

		/// <summary>
		/// Returns Locked as it was when the class was initialized.
		/// </summary>
		public static bool IsLocked()
		{
			return isLocked;
		}

		public static bool HasItems()
		{
			return hasItems;
		}
}
