using LorvoTix.Shadow;

namespace LorvoTix.Shadow {
/// <summary>
/// Singleton of persistent player options. The first read of instance constructs it, and the
/// constructor registers one ShadowPrefs field per Prefs entry. Each key is "Options." followed by
/// the enum name, for example "Options.VolumeMusic". Both volumes and the blood switch default to
/// 1, and each don't-show-connect flag defaults to 0. Callers read and write options through the
/// public field objects.
/// </summary>
public class ModelHost_Options : Model {
  static private ModelHost_Options _instance = null;

  /// <summary>
  /// The names are part of the stored keys, so renaming an entry changes the key it is saved under.
  /// </summary>
  public enum Prefs
  {
    VolumeMusic = 0,
    VolumeSound = 1,
    BloodSwitch,
    DontShowConnectFacebook,
    DontShowConnectGameCenter,
    DontShowConnectGooglePlayGames,
    DontShowConnectKongregate,
    DontShowConnectAmazonGameCircle,
  }

  // STATICS ---------------------------------------------------
	static public ModelHost_Options Instantiate() {
		return instance;
	}
	/// <summary>
	/// Created on first read, with no locking.
	/// </summary>
	static public ModelHost_Options instance {
		get {
			if (_instance == null) {
				_instance = new ModelHost_Options();
        ShadowDebug.Log("ModelHost_Options::instance was created");
			}
			return _instance;
		}
	}
	public ModelHost_Options () : base() {
    // Concatenating the enum writes its name, so the key is "Options.VolumeMusic".
    musicVolume = ShadowPrefs.FieldFloat.Register("Options." + Prefs.VolumeMusic, 1, ShadowPrefs.Field.ChangeType.Set, true);
    soundVolume = ShadowPrefs.FieldFloat.Register("Options." + Prefs.VolumeSound, 1, ShadowPrefs.Field.ChangeType.Set, true);
    bloodSwitch = ShadowPrefs.FieldInt.Register("Options." + Prefs.BloodSwitch, 1, ShadowPrefs.Field.ChangeType.Set, true);
    // The five connect-prompt flags all default to 0.
    dontShowConnectFacebook = ShadowPrefs.FieldInt.Register("Options." + Prefs.DontShowConnectFacebook, 0, ShadowPrefs.Field.ChangeType.Set, true);
    dontShowConnectGameCenter = ShadowPrefs.FieldInt.Register("Options." + Prefs.DontShowConnectGameCenter, 0, ShadowPrefs.Field.ChangeType.Set, true);
    dontShowConnectGooglePlayGames = ShadowPrefs.FieldInt.Register("Options." + Prefs.DontShowConnectGooglePlayGames, 0, ShadowPrefs.Field.ChangeType.Set, true);
    dontShowConnectKongregate = ShadowPrefs.FieldInt.Register("Options." + Prefs.DontShowConnectKongregate, 0, ShadowPrefs.Field.ChangeType.Set, true);
    dontShowConnectAmazonGameCircle = ShadowPrefs.FieldInt.Register("Options." + Prefs.DontShowConnectAmazonGameCircle, 0, ShadowPrefs.Field.ChangeType.Set, true);
  }

  /// <summary>
  /// These stay null until the constructor assigns them.
  /// </summary>
  public ShadowPrefs.FieldFloat musicVolume = null;
  public ShadowPrefs.FieldFloat soundVolume = null;
  public ShadowPrefs.FieldInt bloodSwitch = null;
  public ShadowPrefs.FieldInt dontShowConnectFacebook = null;
  public ShadowPrefs.FieldInt dontShowConnectGameCenter = null;
  public ShadowPrefs.FieldInt dontShowConnectGooglePlayGames = null;
  public ShadowPrefs.FieldInt dontShowConnectKongregate = null;
  public ShadowPrefs.FieldInt dontShowConnectAmazonGameCircle = null;
}
}
