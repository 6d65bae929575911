/*
 * Abstract base for the model hosts and items; it holds no state.
 */
namespace LorvoTix.Shadow {
  public abstract class Model {
    protected Model() {
    }
  }
}
