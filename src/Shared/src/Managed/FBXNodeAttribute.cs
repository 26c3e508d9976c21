/*
 * Base wrapper for native node attributes, adding a node count, the native colour property name,
 * and a factory that turns a native pointer into any attribute subclass.
 */
using System;

namespace ArcManagedFBX
{

public unsafe class FBXNodeAttribute : FBXObject
{
	protected override void Dispose(bool disposing)
	{
		base.Dispose(disposing);
	}

	public int GetNodeCount()
	{
		// Wrappers made by the parameterless constructor hold no native object until one is
		// assigned, hence this guard.
		if (m_NativeObject == null)
		{
			throw new Exception("The node attribute native instance is invalid. Check and try again.");
		}

		return ((fbxsdk.FbxNodeAttribute*)m_NativeObject)->GetNodeCount();
	}

	public System.String ColourName
	{
		get
		{
			return ArcManagedFBX.Utility.StringHelper.ToManaged(fbxsdk.FbxNodeAttribute.sColor);
		}
	}

	internal fbxsdk.FbxNodeAttribute* GetFBXNodeAttribute() { return (fbxsdk.FbxNodeAttribute*)m_NativeObject; }

	protected virtual void ConstructProperties(bool pForceSet)
	{
	}

	internal static sbyte* ClassName;

	internal FBXNodeAttribute(fbxsdk.FbxNodeAttribute* instance)
		: base((fbxsdk.FbxObject*)instance)
	{
	}

	/// <summary>
	/// The new() constraint permits only a parameterless constructor, so the native pointer is
	/// assigned after construction.
	/// </summary>
	internal static NewType CreateNodeAttribute<NewType>(fbxsdk.FbxNodeAttribute* nativeInstance) where NewType : FBXNodeAttribute, new()
	{
		NewType newInstance = new NewType();
		newInstance.m_NativeObject = (fbxsdk.FbxObject*)nativeInstance;

		return newInstance;
	}

	public FBXNodeAttribute()
		: base()
	{
	}
}
}
