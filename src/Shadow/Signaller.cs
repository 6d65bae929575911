/*
 * Lazily created one-per-type signals: each concrete subclass passes itself as TSIGNALLER, so
 * every subclass gets its own static instance. The first read of instance constructs the subclass
 * and calls AddListener with its own OnDispatch, so that override is registered on the signal
 * itself. Instantiate only forces this creation. Focus, pause, quit and network-change signals are
 * declared here with empty handlers.
 */
using UnityEngine;

namespace LorvoTix.Shadow {
  public class Signaller<TSIGNALLER> : Signal where TSIGNALLER : Signaller<TSIGNALLER>, new() {
    /// <summary>
    /// A static field in a generic class exists once per closed type, so Signaller_ApplicationFocus
    /// and Signaller_NetworkChange never share an instance.
    /// </summary>
    static TSIGNALLER _instance = null;
    public Signaller():base() {}

    public static TSIGNALLER Instantiate() {
      return instance;
    }
    public static TSIGNALLER instance {
      get {
        if (_instance == null) {
          _instance = new TSIGNALLER();
          // OnInstantiate runs only here, so an object built with new directly never registers its
          // OnDispatch.
          _instance.OnInstantiate();
        }
        return _instance;
      }
    }
    protected virtual void OnDispatch() {
    }
    void OnInstantiate() {
      AddListener(OnDispatch);
    }
  }
  /// <summary>
  /// Same pattern for signals carrying a value of type T, which is passed to OnDispatch.
  /// </summary>
  public class Signaller<TSIGNALLER, T> : Signal<T> where TSIGNALLER : Signaller<TSIGNALLER, T>, new() {
    static TSIGNALLER _instance = null;
    public Signaller():base() {}
    
    public static TSIGNALLER Instantiate() {
      return instance;
    }
    public static TSIGNALLER instance {
      get {
        if (_instance == null) {
          _instance = new TSIGNALLER();
          _instance.OnInstantiate();
        }
        return _instance;
      }
    }
    protected virtual void OnDispatch(T value) {
    }
    void OnInstantiate() {
      AddListener(OnDispatch);
    }
  }
  
  public class Signaller_ApplicationFocus : Signaller<Signaller_ApplicationFocus, bool> {
    public Signaller_ApplicationFocus():base() {}
    protected override void OnDispatch (bool status) {
    }
  }
  public class Signaller_ApplicationPause : Signaller<Signaller_ApplicationPause, bool> {
    public Signaller_ApplicationPause():base() {}
    protected override void OnDispatch (bool status) {
    }
  }
  public class Signaller_ApplicationQuit : Signaller<Signaller_ApplicationQuit> {
    public Signaller_ApplicationQuit():base() {}
    protected override void OnDispatch () {
    }
  }
  public class Signaller_NetworkChange : Signaller<Signaller_NetworkChange, bool> {
    public Signaller_NetworkChange():base() {}
    protected override void OnDispatch (bool status) {
    }
  }
}
