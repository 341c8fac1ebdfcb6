/*
 * Declares the data shapes for charges: a reflection snapshot pairing a mixer snapshot with a fade
 * time, enums for view, charge mode, charge type and detonator placement, and two per-charge
 * structs that keep their links to other charges both as object lists and as index arrays.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

public struct ReflectionSnapshot

{
    public AudioMixerSnapshot mixerSnapshot;
    public float fadeTime;
}

[Serializable]
public enum ViewMode
{
    view2D,
    view3D,
}

[Serializable]
public struct struct_charge
{
    public int _index; //index
    public bool _active; // activecharge or not?
    public bool _selected; // selected for setting
    public float _diameter;
    public float _length;
    public float _angle;
    public Vector3 _position3d;
    public Quaternion _rotation;
    public float _explosionAmount;
    public float _explosionForce;
    public float _delay;
    public float _totalDelay;
    /// <summary>
    /// Because struct copies share this reference-type list and the array below, editing
    /// connections through one copy changes them for every copy.
    /// </summary>
    public List<plab_charge> _connectedCharges;
    public int[] _connectedIndexes;
}

[Serializable]
public struct struct_chargeNew
{
    public int _index; //index
    public bool _active; // activecharge or not?
    public bool _selected; // selected for setting
    public float _diameter;
    public float _length;
    public float _angle;
    public Vector3 _position;
    public Vector3 _position3d;
    public Quaternion _rotation;
    public float _explosionAmount;
    public float _explosionForce;
    public float _delay;
    public float _totalDelay;
    public List<plab_ChargeNew> _connectedCharges;
    public int[] _connectedIndexes;
    public bool _connected;
}
[Serializable]
public enum ChargeMode
{
    createCharges,
    connectCharges,
}

[Serializable]
public enum ChargeType
{
    /// <summary>
    /// None is 0, so a default-initialised ChargeType field reads as None.
    /// </summary>
    None,
    Dynamite,
    ANFO,
}

[Serializable]
public enum DetonatorLocation
{
    None,
    Bottom,
    Middle,
    Top,
    /// <summary>
    /// BottomTop is its own value (4), not a combination: without Flags, Bottom|Top gives 1|3 = 3,
    /// which is Top.
    /// </summary>
    BottomTop
}
