#pragma warning disable 1591

namespace MyFirstGPSApp
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{			
		}
		
		public partial class Attribute
		{
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Attribute()
			{
			}			
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int add = 2130837504;
			public const int BluetoothOff = 2130837505;
			public const int BluetoothOn = 2130837506;
			public const int cancelSixty = 2130837507;
			public const int delete = 2130837508;
			public const int edit = 2130837509;
			public const int high = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int Icon = 2130837511;
			public const int list = 2130837512;
			public const int LocationProfilerIcon = 2130837513;
			public const int low = 2130837514;
			public const int medium = 2130837515;
			public const int normal = 2130837516;
			public const int okSixty = 2130837517;
			public const int silent = 2130837518;
			public const int vibrate = 2130837519;
			public const int wifiOff = 2130837520;
			public const int wifiOn = 2130837521;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Drawable()
			{
			}			
		}
		
		public partial class Id
		{
			
			public const int LayoutCurrentProfile = 2131099710;
			
			public const int ListView = 2131099718;
			public const int btnHome = 2131099717;
			
			public const int btnSave = 2131099660;
			public const int imageBluetooth = 2131099672;
			public const int imageButton2 = 2131099686;
			public const int imageButton3 = 2131099685;
			public const int imageButton4 = 2131099687;
			public const int imageWifi = 2131099669;
			public const int imgBluetoothCurrent = 2131099712;
			public const int imgBtnAdd = 2131099699;
			
			public const int imgCancel = 2131099680;
			
			public const int imgDelete = 2131099691;
			public const int imgEdit = 2131099697;
			public const int imgList = 2131099695;
			
			public const int imgProfileSound = 2131099688;
			public const int imgSave = 2131099679;
			
			public const int imgSoundCurrent = 2131099713;
			public const int imgSoundProf = 2131099675;
			
			public const int imgWifiCurrent = 2131099711;
			public const int imgtnAdd = 2131099683;
			public const int linearLayout1 = 2131099662;
			public const int linearLayout2 = 2131099684;
			public const int linearLayout3 = 2131099649;
			public const int linearLayout33 = 2131099714;
			public const int linearLayout36 = 2131099692;
			public const int linearLayout4 = 2131099666;
			public const int linearLayout45 = 2131099708;
			public const int linearLayout5 = 2131099678;
			public const int linearLayout6 = 2131099664;
			public const int linearLayout7 = 2131099706;
			public const int linearLayout8 = 2131099677;
			public const int linearLayout9 = 2131099681;
			public const int lytAdd = 2131099698;
			public const int lytBorder1 = 2131099661;
			public const int lytButtons = 2131099682;
			public const int lytDelete = 2131099700;
			public const int lytEdit = 2131099696;
			
			public const int lytList = 2131099694;
			public const int tableLayout1 = 2131099667;
			public const int tableRow1 = 2131099651;
			public const int tableRow12 = 2131099657;
			public const int tableRow14 = 2131099668;
			public const int tableRow15 = 2131099671;
			public const int tableRow16 = 2131099674;
			public const int tableRow2 = 2131099654;
			public const int tblCoordinates = 2131099648;
			public const int textView10 = 2131099652;
			public const int textView112 = 2131099658;
			public const int textView113 = 2131099665;
			public const int textView12 = 2131099655;
			public const int textView5 = 2131099702;
			public const int textView6 = 2131099704;
			public const int textView7 = 2131099707;
			public const int toggleBluetooth = 2131099673;
			public const int toggleEnabled = 2131099701;
			public const int toggleWifi = 2131099670;
			public const int txtAddress = 2131099659;
			public const int txtBlink = 2131099715;
			public const int txtContact = 2131099693;
			public const int txtDetails = 2131099690;
			public const int txtError = 2131099716;
			public const int txtHeader = 2131099689;
			public const int txtLat = 2131099703;
			public const int txtLatitude = 2131099653;
			public const int txtLon = 2131099705;
			public const int txtLongitude = 2131099656;
			public const int txtName = 2131099663;
			public const int txtRemarks = 2131099709;
			public const int txtSoundDesc = 2131099676;
			public const int txtTitle = 2131099650;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id()
			{
			}			
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int Configure = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int Landing = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int ListItemRow = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int Main = 2130903043;
			public const int MyProfiles = 2130903044;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout()
			{
			}			
		}
		
		public partial class Raw
		{
			
			// aapt resource value: 0x7f040000
			public const int beep = 2130968576;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Raw()
			{
			}			
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f050001
			public const int ApplicationName = 2131034113;
			
			// aapt resource value: 0x7f050003
			public const int ContactDetails = 2131034115;
			
			// aapt resource value: 0x7f050000
			public const int Hello = 2131034112;
			
			// aapt resource value: 0x7f050002
			public const int MissingAddress = 2131034114;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private String()
			{
			}			
		}
		
	}
}
#pragma warning restore 1591
