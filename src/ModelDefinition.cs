/*
 * Serializable pair of an icon sprite and a model object, declared outside ModCore.
 */
using UnityEngine;

[System.Serializable]
public class ModelDefinition
{
    public Sprite icon;
    public GameObject model;
}
