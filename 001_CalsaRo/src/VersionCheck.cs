/*
 * Unity component holding a public Version string that Unity serializes and shows in the
 * inspector.
 */
using System;
using UnityEngine;
using LitJson;

public class VersionCheck : MonoBehaviour
{
    public string Version;
}
