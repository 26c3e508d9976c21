/*
 * Checks the object wrappers end to end. Each kind created under a scene becomes one of its
 * sources with a distinct ID, and renaming keeps the initial name. Documents are found upward
 * through destinations, and connecting and destroying update both ends. Views and value types
 * identify and print as expected. xUnit makes a new class instance for each test, so each test
 * gets a fresh scene.
 */
using System;
using System.Linq;
using ArcManagedFBX.Exceptions;
using ArcManagedFBX.Layers;
using Xunit;

namespace ArcManagedFBX.Tests
{
	public class ObjectTests
	{
		private readonly FBXScene m_Scene = FBXScene.Create(FBXManager.Create(), "Scene");

		[Fact]
		public void CreateNamesIdentifiesAndConnectsEachKind()
		{
			FBXObject[] objects =
			{
				FBXObject.Create(m_Scene, "Object"),
				FBXCollection.Create(m_Scene, "Collection"),
				FBXAnimStack.Create(m_Scene, "Stack"),
				FBXAnimLayer.Create(m_Scene, "Layer"),
				FBXAnimCurveNode.Create(m_Scene, "CurveNode"),
				FBXDeformer.Create(m_Scene, "Deformer")
			};

			Assert.Equal(new[] { "Object", "Collection", "Stack", "Layer", "CurveNode", "Deformer" }, objects.Select(item => item.GetName()));
			Assert.All(objects, item => Assert.True(m_Scene.IsConnectedSrcObject(item)));
			// Seven distinct IDs: the six created objects plus the scene.
			Assert.Equal(7, objects.Append(m_Scene).Select(item => item.GetUniqueID()).Distinct().Count());

			objects[0].SetName("Renamed");
			objects[0].SetAllObjectFlags(5u);
			Assert.Equal("Renamed", objects[0].GetName());
			Assert.Equal("Object", objects[0].GetInitialName());
			Assert.Equal(5u, objects[0].GetAllObjectFlags());
		}

		[Fact]
		public void FindsManagerDocumentsAndScene()
		{
			FBXScene inner = FBXScene.Create(m_Scene.GetManager(), "Inner");
			m_Scene.AddMember(inner);
			FBXObject item = FBXObject.Create(inner, "Item");

			// Inner is a member of Scene, so the item's nearest document is Inner. Its root
			// document climbs to Scene, and its scene is the nearest one, Inner.
			Assert.Equal("Inner", item.GetDocument().GetName());
			Assert.Equal("Scene", item.GetRootDocument().GetName());
			Assert.Equal("Inner", item.GetScene().GetName());
			// Assert.Throws matches the exact type, so this must throw the base Exception and not
			// a subclass.
			Assert.Throws<Exception>(() => new FBXObject().GetManager());
		}

		[Fact]
		public void ConnectsDisconnectsAndDestroys()
		{
			FBXAnimStack stack = FBXAnimStack.Create(m_Scene, "Stack");
			FBXAnimLayer layer = FBXAnimLayer.Create(m_Scene, "Layer");
			Assert.True(stack.AddMember(layer));
			Assert.True(stack.AddMember(layer));
			// Two referrers, not three: the scene from creation at index 0 and the stack at index
			// 1. The repeated AddMember therefore added no second link.
			Assert.Equal(2, layer.GetReferencedByCount());
			Assert.Equal("Stack", layer.GetReferencedBy(1).GetName());

			Assert.True(stack.DisconnectSrcObject(layer));
			Assert.False(stack.DisconnectSrcObject(layer));
			Assert.False(stack.IsConnectedSrcObject(layer));

			stack.AddMember(layer);
			stack.Destroy();
			// Destroying the stack removes only its own link; the layer stays and is still
			// referenced by the scene.
			Assert.Equal(1, layer.GetReferencedByCount());

			FBXAnimStack other = FBXAnimStack.Create(m_Scene, "Other");
			other.AddMember(layer);
			other.Destroy(true);
			// A recursive destroy takes the layer down with the stack, so the scene no longer
			// lists it as a source.
			Assert.False(m_Scene.IsConnectedSrcObject(layer));
		}

		[Fact]
		public void GetSrcObjectWrapsSourcesInOrder()
		{
			FBXAnimStack stack = FBXAnimStack.Create(m_Scene, "Stack");
			FBXAnimLayer.Create(stack, "Base");
			FBXAnimLayer.Create(stack, "Blend");

			Assert.Equal("Base", stack.GetSrcObject<FBXAnimLayer>(0).GetName());
			Assert.Equal("Blend", stack.GetSrcObject<FBXAnimLayer>(1).GetName());
		}

		[Fact]
		public void ImplicitViewsAnswerAsTheObject()
		{
			FBXObject node = FBXAnimCurveNode.Create(m_Scene, "Node");
			FBXObject[] views = { FBXAnimCurve.op_Implicit(node), FBXAnimCurveBase.op_Implicit(node), FBXAnimCurveNode.op_Implicit(node) };

			Assert.All(views, view => Assert.Equal("Node", view.GetName()));
			Assert.All(views, view => Assert.Equal(node.GetUniqueID(), view.GetUniqueID()));
		}

		[Fact]
		public void NodeAttributeNamesColourAndNeedsNativeObject()
		{
			Assert.Equal("Color", new FBXNodeAttribute().ColourName);
			Assert.Throws<Exception>(() => new FBXNodeAttribute().GetNodeCount());
		}

		[Fact]
		public void ValuesFormatThemselves()
		{
			// A three-argument vector leaves W at 0, and the colour string leaves out its fourth
			// component.
			Assert.Equal("X:1, Y:2, Z:3, W:0", new FBXVector(1, 2, 3).ToString());
			Assert.Equal("X:1, Y:2, Z:3, W:4", new FBXVector(1, 2, 3, 4).ToString());
			Assert.Equal("1, 2, 3", new FBXColour(1, 2, 3, 4).ToString());
			Assert.Equal("SecondDouble:2", new FBXTime(2).ToString());
			Assert.Equal("Missing file", new FBXException("Missing {0}", "file").Message);
		}
	}
}
