/*
 * Gives static access to Camera.main, reading it afresh on every access.
 */
using UnityEngine;

public static class GameCamera
{
    public static Camera mainCamera => Camera.main;
}
