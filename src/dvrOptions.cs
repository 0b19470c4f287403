/*
 * Holds the program's settings and stores them in the current user's registry by reflection rather
 * than with code for each option. The constructor runs eachValue with loadValue, which reads each
 * field and falls back to its initialized value. saveREG runs eachValue with saveValue to write
 * everything back, and saveOption writes one top-level field. Only string, bool, int and Color
 * fields take part. Other fields, such as licenseInfo, are passed over both ways, and the
 * gs_module_* members are properties, so they are never stored.
 */
using System;
using System.Drawing;
using System.Reflection;

namespace SolveTix
{
	/// <summary>
	/// The program's options. Every public field is kept in the registry under HKCU\<regKey>, the
	/// encoder records each in a subkey of their own name; a value missing there keeps its default.
	/// </summary>
	public class dvrOptions
	{
		/// <summary>
		/// Stored value names come straight from field names, so renaming a field or an encoder
		/// record means its saved value is no longer read and the default is used.
		/// </summary>
		private const string regKey = @"Software\ZENMEREX\LORDAFEN";

		// product, paths, project
		public string gs_file_base = @"C:\DVR\projects";
		public string gs_file_baseRemote = "";
		public string gs_project_current = "";

		// selected encoder and the working copy of its connection
		public string gs_encoderType = "DVRi";
		public string gs_encoderIdent = "DVRi";
		public string gs_encoderIP = "127.0.0.1";
		public string gs_encoderTarget = "";
		public string gs_encoderUser = "";
		public string gs_encoderPasswd = "";
		public string gs_encoderAuthPort = "80";
		public string gs_encoderCmdPort = "6000";
		public string gs_encoderVideoPort = "6001";
		public string gs_encoderAudioPort = "6002";
		public string gs_overlayDevice = "";
		public string gs_overlayConfig = "";

		// working copy of the file naming
		public string recordFileTemplate = "REC-";
		public string clipFileTemplate = "CLP-";
		public string stillFileTemplate = "STL-";
		public bool recordAddDate = false;
		public bool recordAddTime = true;
		public bool recordAddFileNumber = false;
		public bool clipAddDate = false;
		public bool clipAddTime = true;
		public bool clipAddFileNumber = false;
		public bool stillAddDate = false;
		public bool stillAddTime = true;
		public bool stillAddFileNumber = false;
		public int recordDuration = 300;
		public bool recordUseDuration = true;

		// clip and recording behaviour; a clip limit of 5400 seconds means no limit
		public int clipMaxLengthSecs = 5400;
		public int clipPreRollSecs = 0;
		public bool stopRecordOnSignalLoss = false;

		// application options
		public bool openLastProject = true;
		public bool openLastDive = true;
		public bool showTooltips = true;
		public bool enforceWorkflow = false;
		public bool autoeditManual = false;
		public string logTimeFormat = "dd/MM/yyyy HH:mm:ss:fff";
		public bool showDiskInNoPreview = false;
		public bool advancedReports = false;
		public bool autoeditLogCell = false;
		public bool allowLogButtonEditInline = true;
		public bool advancedEvents = false;
		public bool gb_projectWideButtons = true;
		public bool gb_projectWideEncoder = true;
		public bool gb_projectWideAnomaly = true;
		public bool gb_previewUseLogo = false;

		// 73fifty trigger devices: address and I/O line
		public bool gpio_en_1 = false;
		public bool gpio_en_2 = false;
		public bool gpio_en_3 = false;
		public string gpio_ip_1 = "255.255.255.255";
		public string gpio_ip_2 = "255.255.255.255";
		public string gpio_ip_3 = "255.255.255.255";
		public string gpio_port_1 = "a";
		public string gpio_port_2 = "b";
		public string gpio_port_3 = "c";

		// event list colours
		public Color eventColour_inactiveBg = Color.LightGray;
		public Color eventColour_inactiveFg = Color.DimGray;
		public Color eventColour_anomalyInExpBg = Color.LightSalmon;
		public Color eventColour_anomalyNoExpBg = Color.MistyRose;
		public Color eventColour_anomalyFg = Color.DarkRed;
		public Color eventColour_normalInExpBg = Color.PaleGreen;
		public Color eventColour_normalNoExpBg = Color.Honeydew;
		public Color eventColour_normalFg = Color.Black;

		// the encoder records
		public dvrEncoderOptions gx_encoder_dvri = new dvrEncoderOptions("127.0.0.1");
		public dvrEncoderOptions gx_encoder_dvrihd = new dvrEncoderOptions("127.0.0.1");
		public dvrEncoderOptions gx_encoder_xops1 = new dvrEncoderOptions("203.0.113.201");
		public dvrEncoderOptions gx_encoder_xops2 = new dvrEncoderOptions("203.0.113.202");
		public dvrEncoderOptions gx_encoder_xops3 = new dvrEncoderOptions("203.0.113.203");
		public dvrEncoderOptions gx_encoder_xops4 = new dvrEncoderOptions("203.0.113.204");
		public dvrEncoderOptions gx_encoder_xopsStreamer = new dvrEncoderOptions("");
		public dvrEncoderOptions gx_encoder_monops = new dvrEncoderOptions("203.0.113.201");

		/// <summary>
		/// The licence found at start-up; without one no encoder is supported.
		/// </summary>
		public PelnoVo.PelnoVoLicenseInfo licenseInfo;

		/// <summary>
		/// GetFields does not return properties, so these three are worked out on each read and
		/// never saved.
		/// </summary>
		public string gs_module_name { get { return Assembly.GetExecutingAssembly().GetName().Name; } }
		public string gs_module_version { get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); } }
		public string gs_module_date { get { return System.IO.File.GetLastWriteTime(Assembly.GetExecutingAssembly().Location).ToString("dd/MM/yyyy"); } }

		public dvrOptions()
		{
			// Field initializers have already run here, so each default is in place as the
			// fallback when the registry holds no value.
			eachValue(loadValue);
		}

		/// <summary>
		/// The constructor does not set licenseInfo, so it must be assigned before this is called.
		/// An unlicensed product supports nothing, and a licensed one with an empty list supports
		/// every encoder. Otherwise the bracketed name must appear in the list: "DVRi" against
		/// "[DVRiHD]" is false, since "[DVRi]" is not a substring. The match is case-sensitive.
		/// </summary>
		public bool isEncoderSupported(string a_encoder)
		{
			return licenseInfo.productIsLicensed
				&& (String.IsNullOrEmpty(licenseInfo.productEncoderList) || licenseInfo.productEncoderList.Contains("[" + a_encoder + "]"));
		}

		/// <summary>
		/// Only the options' own fields are found. Naming a record such as gx_encoder_dvri writes
		/// nothing, because its type fails saveValue's filter. An unknown name gives a null
		/// FieldInfo, and GetValue on it throws.
		/// </summary>
		public void saveOption(string a_name)
		{
			saveValue(this, GetType().GetField(a_name), regKey);
		}

		public void saveREG()
		{
			eachValue(saveValue);
		}

		/// <summary>
		/// Hands each field to a_action with its owner and its registry key: the options' own
		/// fields under regKey, each encoder record's under a subkey of the record's name.
		/// </summary>
		private void eachValue(System.Action<object, FieldInfo, string> a_action)
		{
			// Encoder record fields are descended into rather than passed on, so their members go
			// out with the record as owner and regKey plus "\gx_encoder_xops1", for example, as
			// key.
			foreach (FieldInfo field in GetType().GetFields())
			{
				if (field.FieldType == typeof(dvrEncoderOptions))
				{
					object record = field.GetValue(this);
					foreach (FieldInfo member in typeof(dvrEncoderOptions).GetFields())
					{
						a_action(record, member, regKey + @"\" + field.Name);
					}
				}
				else
				{
					a_action(this, field, regKey);
				}
			}
		}

		private static void loadValue(object a_owner, FieldInfo a_field, string a_key)
		{
			// The value set by the initializers is passed as the default, so a missing registry
			// value leaves the field unchanged.
			object current = a_field.GetValue(a_owner);

			if (a_field.FieldType == typeof(string))
			{
				a_field.SetValue(a_owner, ZENMEREXRegistry.getString("HKCU", a_key, a_field.Name, (string)current));
			}
			else if (a_field.FieldType == typeof(bool))
			{
				a_field.SetValue(a_owner, ZENMEREXRegistry.getBool("HKCU", a_key, a_field.Name, (bool)current));
			}
			else if (a_field.FieldType == typeof(int))
			{
				a_field.SetValue(a_owner, ZENMEREXRegistry.getLong("HKCU", a_key, a_field.Name, (int)current));
			}
			else if (a_field.FieldType == typeof(Color))
			{
				a_field.SetValue(a_owner, Color.FromArgb(ZENMEREXRegistry.getLong("HKCU", a_key, a_field.Name, ((Color)current).ToArgb())));
			}
		}

		private static void saveValue(object a_owner, FieldInfo a_field, string a_key)
		{
			object value = a_field.GetValue(a_owner);

			// Turning the colour into its ARGB int first lets it pass the type test below and
			// matches the form loadValue rebuilds with Color.FromArgb.
			if (value is Color)
			{
				value = ((Color)value).ToArgb();
			}
			// Other types are skipped. A null string also fails the is test, so nothing is written
			// for it and any earlier stored value stays.
			if (value is string || value is bool || value is int)
			{
				ZENMEREXRegistry.setString("HKCU", a_key, a_field.Name, value);
			}
		}
	}
}
