/*
 * Declares a protobuf-net TypeModel subclass with a static per-type integer map.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Static, so one map is shared by every instance.
    /// </summary>
    private static readonly Dictionary<Type, int> knownTypes;
}
