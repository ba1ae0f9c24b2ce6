// Stand-in for the Facebook SDK (namespace FB): only what src/Facebook calls. It talks to no service.
using UnityEngine;

namespace FB {
	public interface IFacebook {}
	// In place of the iOS native component.
	public class IOSFacebook : MonoBehaviour, IFacebook {}
	public enum IfNotExist { AddNew, ReturnNull }

	public static class FBComponentFactory {
		static GameObject facebookGameObject;
		// The T on the SDK's one GameObject; a new one when none is there and AddNew was asked.
		public static T GetComponent<T>(IfNotExist ifNotExist) where T : Component, new() {
			if (facebookGameObject == null) facebookGameObject = new GameObject();
			T component = facebookGameObject.GetComponent<T>();
			if (component == null && ifNotExist == IfNotExist.AddNew) component = facebookGameObject.AddComponent<T>();
			return component;
		}
	}

	public abstract class CompiledFacebookLoader : MonoBehaviour {
		// What the last loader handed on; the host reads it here.
		public static IFacebook facebook;
		protected abstract IFacebook fb { get; }
		protected void Start() { facebook = fb; }
	}
}
