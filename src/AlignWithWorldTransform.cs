/*
 * Every frame, after the Update calls, this moves the UI element over a world point (the target
 * plus offset) by projecting that point into viewport space and scaling the result by the parent
 * rect's size.
 */
using UnityEngine;

[RequireComponent(typeof(RectTransform))]
public class AlignWithWorldTransform : MonoBehaviour
{
    private RectTransform mRectTransform;
    public Camera worldCamera;
    public Transform worldTransform;
    public Vector3 offset;

    void Awake()
    {
        mRectTransform = GetComponent<RectTransform>();
    }

    void LateUpdate()
    {
        if (worldTransform == null)
        {
            return;
        }

        Camera cam = worldCamera;
        if (cam == null)
        {
            cam = GameCamera.mainCamera;
        }

        // Viewport coordinates run from 0 to 1, starting at the bottom-left. For example, x=0.5 on
        // an 800-wide parent gives 400.
        Vector3 pos = cam.WorldToViewportPoint(worldTransform.position + offset);

        Vector2 parentSize = Vector2.one;
        RectTransform parentRT = mRectTransform.parent as RectTransform;
        if (parentRT != null)
        {
            parentSize = parentRT.rect.size;
        }

        // Anchoring to the parent's bottom-left corner makes anchoredPosition measure from the
        // same origin as viewport space.
        mRectTransform.anchorMin = Vector2.zero;
        mRectTransform.anchorMax = Vector2.zero;
        mRectTransform.anchoredPosition = new Vector2(pos.x * parentSize.x, pos.y * parentSize.y);
    }
}
