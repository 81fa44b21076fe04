/*
 * Holds serializable grab settings for general objects, items and doors: pickup ranges, throw
 * strengths, hold distances and maximum grab distances. It also holds the tag strings that tell
 * these kinds apart. These classes carry only default values and no behaviour.
 */
using UnityEngine;
using UnityEngine.EventSystems;

[System.Serializable]
public class GrabObjectClass
{
	/// <summary>
	/// Only the general and item groups have a rotation-freeze flag; the door group has none.
	/// </summary>
	public bool m_FreezeRotation;
	public float m_PickupRange = 3f;
	public float m_ThrowStrength = 50f;
	public float m_distance = 3f;
	public float m_maxDistanceGrab = 4f;
}

[System.Serializable]
public class ItemGrabClass
{
	public bool m_FreezeRotation;
	public float m_ItemPickupRange = 2f;
	public float m_ItemThrow = 45f;
	public float m_ItemDistance = 1f;
	public float m_ItemMaxGrab = 2.5f;
}

[System.Serializable]
public class DoorGrabClass
{
	public float m_DoorPickupRange = 2f;
	public float m_DoorThrow = 10f;
	public float m_DoorDistance = 2f;
	public float m_DoorMaxGrab = 3f;
}

[System.Serializable]
public class TagsClass
{
	public string m_InteractTag = "Interact";
	public string m_InteractItemsTag = "InteractItem";
	public string m_DoorsTag = "Door";
}
