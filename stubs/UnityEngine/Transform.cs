// Stand-in for the Unity engine (UnityEngine.Transform): the parent/child hierarchy with positions and
// scales (rotation is kept but not applied to positions: nothing drawn here needs it).
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		Vector3 _localPosition;
		Vector3 _localScale = new Vector3(1f, 1f, 1f);
		Quaternion _localRotation = Quaternion.identity;

		public Vector3 localPosition
		{
			get { return _localPosition; }
			set { _localPosition = value; }
		}

		public Vector3 localScale
		{
			get { return _localScale; }
			set { _localScale = value; }
		}

		public Quaternion localRotation
		{
			get { return _localRotation; }
			set { _localRotation = value; }
		}

		public Vector3 lossyScale
		{
			get { return parentTransform == null ? _localScale : Vector3.Scale(parentTransform.lossyScale, _localScale); }
		}

		public Vector3 position
		{
			// Unlike Unity, parent rotation is not applied: the world position is only the
			// parent's position plus the parent-scaled local position.
			get { return parentTransform == null ? _localPosition : parentTransform.position + Vector3.Scale(parentTransform.lossyScale, _localPosition); }
			set { _localPosition = parentTransform == null ? value : Vector3.Unscale(value - parentTransform.position, parentTransform.lossyScale); }
		}

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value); }
		}

		// Keeps the world position and scale, as the engine does.
		public void SetParent(Transform parent)
		{
			if (parent == parentTransform)
				return;
			Vector3 world = position;
			Vector3 scale = lossyScale;
			bool was = gameObject.activeInHierarchy;
			if (parentTransform != null)
				parentTransform.children.Remove(this);
			else
				Engine.roots.Remove(gameObject);
			parentTransform = parent;
			if (parent != null)
			{
				parent.children.Add(this);
				gameObject.asset = parent.gameObject.asset;
			}
			else
			{
				Engine.roots.Add(gameObject);
			}
			position = world;
			_localScale = parent == null ? scale : Vector3.Unscale(scale, parent.lossyScale);
			Engine.activityChanged(gameObject, was);
		}

		public void Rotate(Vector3 eulers)
		{
			_localRotation = Quaternion.Multiply(_localRotation, Quaternion.Euler(eulers));
		}

		public void Translate(Vector3 translation)
		{
			position = position + translation;
		}

		public void Translate(Vector3 translation, Space relativeTo)
		{
			// relativeTo is ignored, so the move always follows world axes, whereas Unity's
			// Space.Self follows the transform's rotation.
			position = position + translation;
		}

		public void Translate(float x, float y, float z)
		{
			Translate(new Vector3(x, y, z));
		}

		public void Translate(float x, float y, float z, Space relativeTo)
		{
			Translate(new Vector3(x, y, z), relativeTo);
		}
	}

	public enum Space
	{
		World
	}
}
