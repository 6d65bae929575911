/*
 * Base for named items. The name also serves as ID unless ID is overridden. FromJSON reads the
 * "Name" field, and ToJSON returns an empty object.
 */
using LorvoTix.Shadow;

namespace LorvoTix.Shadow {
public class ModelItem<TMODELITEM> : Model where TMODELITEM : ModelItem<TMODELITEM> {
  private string _name = null;

  public System.Action onRemove = null;

	public ModelItem() : base() {
	}
  virtual public string name {
    get {
      return _name;
    }
    set {
      _name = value;
    }
  }
  /// <summary>
  /// Returns the name property, so a subclass that overrides name also changes ID.
  /// </summary>
  virtual public string ID {
    get {
      return name;
    }
  }
  virtual public void FromJSON(ShadowJSON jo) {
    jo.GetField(ref _name, "Name");
  }
  virtual public ShadowJSON ToJSON() {
    ShadowJSON jo = new ShadowJSON(ShadowJSON.Type.OBJECT);
    return jo;
  }
}
}
