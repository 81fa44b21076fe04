/*
 * Moves a UI element with the pointer during a drag and returns it to its start position on
 * release unless its parent changed meanwhile; the static field exposes the item being dragged.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class dragHand : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler {
    public static GameObject itemBeingDragged;

    private Vector3 startPosition;
    private Transform startParent;

    public void OnBeginDrag(PointerEventData eventData) {
        itemBeingDragged = gameObject;
        startPosition = transform.position;
        startParent = transform.parent;
        // Lets raycasts pass through to whatever lies under the dragged item.
        GetComponent<CanvasGroup>().blocksRaycasts = false;
    }
    public void OnDrag(PointerEventData eventData) {

        transform.position = Input.mousePosition;

    }
    public void OnEndDrag(PointerEventData eventData) {
        itemBeingDragged = null;
        GetComponent<CanvasGroup>().blocksRaycasts = true;
        // An unchanged parent means no drop target took the item, so it returns.
        if (transform.parent == startParent) {
            transform.position = startPosition;
        }

    }
}
