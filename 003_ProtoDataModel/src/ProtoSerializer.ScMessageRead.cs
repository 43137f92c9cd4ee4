/*
 * Decodes and encodes protocol-buffer data for a server message, a version record and two enums,
 * using the protobuf-net reader and writer that callers pass in. Each message Read loops over
 * field headers until the reader reports the end of the current message, dispatches on the field
 * number and skips any field it does not know. The target object is created on first need and
 * registered with the reader, so a null input still yields an instance even when the data is
 * empty. Enum values are checked against a fixed list of numbers, and any other number throws in
 * both directions. The server message's body is read through the PT_BASE overload of Read, inside
 * a nested sub-item.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoDataModel;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges the fields found in the reader into the given message, or into a new one when it is
    /// null, and returns that instance. Field 1 is the result code and field 2 is the nested body.
    /// Fields that appear more than once overwrite earlier values, so the last occurrence wins.
    /// </summary>
    private static ProtoDataModel.PT_SC_MESSAGE Read(ProtoDataModel.PT_SC_MESSAGE message, ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded result code only while one field is being handled. If field 1 never
        // appears in the data, Result on the message is never assigned, and an existing message
        // keeps whatever Result it already had.
        ProtoDataModel.ePROTO_RESULT result = default(ProtoDataModel.ePROTO_RESULT);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or bounded sub-item, which
        // ends the loop. A positive value is the field number from the wire, so for example field
        // 2 selects the body branch.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The message is created lazily, inside the branch, rather than before the
                        // loop. The NoteObject call registers the new instance with the reader so
                        // that the reader's object tracking knows about it before any of its
                        // fields are filled.
                        if (object.ReferenceEquals(message, null)) { PT_SC_MESSAGE newobj = new ProtoDataModel.PT_SC_MESSAGE(); ProtoReader.NoteObject(newobj, reader); message = newobj; }
                        // The result code arrives as a plain varint integer, and it is validated
                        // against the allowed values before it is turned into the enum type.
                        int rawResult = reader.ReadInt32();
                        // Each listed number maps to the enum value with the same number; nothing
                        // is translated. For example, a raw 10003 becomes (ePROTO_RESULT)10003. A
                        // raw 5, or 10013, matches no case and reaches the default branch. Adding
                        // a new result code to the enum also needs a new case here, or messages
                        // carrying that code will fail to read.
                        switch (rawResult)
                        {
                            case 0:
                                result = (ProtoDataModel.ePROTO_RESULT)0;
                                break;
                            case 1:
                                result = (ProtoDataModel.ePROTO_RESULT)1;
                                break;
                            case 2:
                                result = (ProtoDataModel.ePROTO_RESULT)2;
                                break;
                            case 3:
                                result = (ProtoDataModel.ePROTO_RESULT)3;
                                break;
                            case 4:
                                result = (ProtoDataModel.ePROTO_RESULT)4;
                                break;
                            case 100:
                                result = (ProtoDataModel.ePROTO_RESULT)100;
                                break;
                            case 10000:
                                result = (ProtoDataModel.ePROTO_RESULT)10000;
                                break;
                            case 10001:
                                result = (ProtoDataModel.ePROTO_RESULT)10001;
                                break;
                            case 10002:
                                result = (ProtoDataModel.ePROTO_RESULT)10002;
                                break;
                            case 10003:
                                result = (ProtoDataModel.ePROTO_RESULT)10003;
                                break;
                            case 10004:
                                result = (ProtoDataModel.ePROTO_RESULT)10004;
                                break;
                            case 10005:
                                result = (ProtoDataModel.ePROTO_RESULT)10005;
                                break;
                            case 10006:
                                result = (ProtoDataModel.ePROTO_RESULT)10006;
                                break;
                            case 10007:
                                result = (ProtoDataModel.ePROTO_RESULT)10007;
                                break;
                            case 10008:
                                result = (ProtoDataModel.ePROTO_RESULT)10008;
                                break;
                            case 10009:
                                result = (ProtoDataModel.ePROTO_RESULT)10009;
                                break;
                            case 10010:
                                result = (ProtoDataModel.ePROTO_RESULT)10010;
                                break;
                            case 10011:
                                result = (ProtoDataModel.ePROTO_RESULT)10011;
                                break;
                            case 10012:
                                result = (ProtoDataModel.ePROTO_RESULT)10012;
                                break;
                            case 10500:
                                result = (ProtoDataModel.ePROTO_RESULT)10500;
                                break;
                            case 10501:
                                result = (ProtoDataModel.ePROTO_RESULT)10501;
                                break;
                            case 10502:
                                result = (ProtoDataModel.ePROTO_RESULT)10502;
                                break;
                            case 10503:
                                result = (ProtoDataModel.ePROTO_RESULT)10503;
                                break;
                            case 11000:
                                result = (ProtoDataModel.ePROTO_RESULT)11000;
                                break;
                            case 11001:
                                result = (ProtoDataModel.ePROTO_RESULT)11001;
                                break;
                            case 11100:
                                result = (ProtoDataModel.ePROTO_RESULT)11100;
                                break;
                            case 11101:
                                result = (ProtoDataModel.ePROTO_RESULT)11101;
                                break;
                            case 11500:
                                result = (ProtoDataModel.ePROTO_RESULT)11500;
                                break;
                            case 11501:
                                result = (ProtoDataModel.ePROTO_RESULT)11501;
                                break;
                            case 11502:
                                result = (ProtoDataModel.ePROTO_RESULT)11502;
                                break;
                            case 11503:
                                result = (ProtoDataModel.ePROTO_RESULT)11503;
                                break;
                            case 11504:
                                result = (ProtoDataModel.ePROTO_RESULT)11504;
                                break;
                            case 12000:
                                result = (ProtoDataModel.ePROTO_RESULT)12000;
                                break;
                            case 12001:
                                result = (ProtoDataModel.ePROTO_RESULT)12001;
                                break;
                            case 12500:
                                result = (ProtoDataModel.ePROTO_RESULT)12500;
                                break;
                            case 12501:
                                result = (ProtoDataModel.ePROTO_RESULT)12501;
                                break;
                            case 12502:
                                result = (ProtoDataModel.ePROTO_RESULT)12502;
                                break;
                            case 12503:
                                result = (ProtoDataModel.ePROTO_RESULT)12503;
                                break;
                            case 12504:
                                result = (ProtoDataModel.ePROTO_RESULT)12504;
                                break;
                            case 15000:
                                result = (ProtoDataModel.ePROTO_RESULT)15000;
                                break;
                            case 15001:
                                result = (ProtoDataModel.ePROTO_RESULT)15001;
                                break;
                            case 15002:
                                result = (ProtoDataModel.ePROTO_RESULT)15002;
                                break;
                            case 15003:
                                result = (ProtoDataModel.ePROTO_RESULT)15003;
                                break;
                            case 15004:
                                result = (ProtoDataModel.ePROTO_RESULT)15004;
                                break;
                            case 15005:
                                result = (ProtoDataModel.ePROTO_RESULT)15005;
                                break;
                            case 15006:
                                result = (ProtoDataModel.ePROTO_RESULT)15006;
                                break;
                            case 15007:
                                result = (ProtoDataModel.ePROTO_RESULT)15007;
                                break;
                            case 15008:
                                result = (ProtoDataModel.ePROTO_RESULT)15008;
                                break;
                            case 15500:
                                result = (ProtoDataModel.ePROTO_RESULT)15500;
                                break;
                            case 15501:
                                result = (ProtoDataModel.ePROTO_RESULT)15501;
                                break;
                            case 15502:
                                result = (ProtoDataModel.ePROTO_RESULT)15502;
                                break;
                            case 15503:
                                result = (ProtoDataModel.ePROTO_RESULT)15503;
                                break;
                            case 15504:
                                result = (ProtoDataModel.ePROTO_RESULT)15504;
                                break;
                            case 15505:
                                result = (ProtoDataModel.ePROTO_RESULT)15505;
                                break;
                            case 15600:
                                result = (ProtoDataModel.ePROTO_RESULT)15600;
                                break;
                            case 15601:
                                result = (ProtoDataModel.ePROTO_RESULT)15601;
                                break;
                            case 15602:
                                result = (ProtoDataModel.ePROTO_RESULT)15602;
                                break;
                            case 15700:
                                result = (ProtoDataModel.ePROTO_RESULT)15700;
                                break;
                            case 15701:
                                result = (ProtoDataModel.ePROTO_RESULT)15701;
                                break;
                            case 15702:
                                result = (ProtoDataModel.ePROTO_RESULT)15702;
                                break;
                            case 15703:
                                result = (ProtoDataModel.ePROTO_RESULT)15703;
                                break;
                            case 15704:
                                result = (ProtoDataModel.ePROTO_RESULT)15704;
                                break;
                            case 15705:
                                result = (ProtoDataModel.ePROTO_RESULT)15705;
                                break;
                            case 15706:
                                result = (ProtoDataModel.ePROTO_RESULT)15706;
                                break;
                            case 15800:
                                result = (ProtoDataModel.ePROTO_RESULT)15800;
                                break;
                            case 15801:
                                result = (ProtoDataModel.ePROTO_RESULT)15801;
                                break;
                            case 15802:
                                result = (ProtoDataModel.ePROTO_RESULT)15802;
                                break;
                            case 15803:
                                result = (ProtoDataModel.ePROTO_RESULT)15803;
                                break;
                            case 15804:
                                result = (ProtoDataModel.ePROTO_RESULT)15804;
                                break;
                            case 15805:
                                result = (ProtoDataModel.ePROTO_RESULT)15805;
                                break;
                            case 15806:
                                result = (ProtoDataModel.ePROTO_RESULT)15806;
                                break;
                            case 15807:
                                result = (ProtoDataModel.ePROTO_RESULT)15807;
                                break;
                            case 16000:
                                result = (ProtoDataModel.ePROTO_RESULT)16000;
                                break;
                            case 16001:
                                result = (ProtoDataModel.ePROTO_RESULT)16001;
                                break;
                            case 16002:
                                result = (ProtoDataModel.ePROTO_RESULT)16002;
                                break;
                            case 16003:
                                result = (ProtoDataModel.ePROTO_RESULT)16003;
                                break;
                            case 16004:
                                result = (ProtoDataModel.ePROTO_RESULT)16004;
                                break;
                            case 16005:
                                result = (ProtoDataModel.ePROTO_RESULT)16005;
                                break;
                            case 16006:
                                result = (ProtoDataModel.ePROTO_RESULT)16006;
                                break;
                            case 16007:
                                result = (ProtoDataModel.ePROTO_RESULT)16007;
                                break;
                            case 16008:
                                result = (ProtoDataModel.ePROTO_RESULT)16008;
                                break;
                            case 16009:
                                result = (ProtoDataModel.ePROTO_RESULT)16009;
                                break;
                            case 16100:
                                result = (ProtoDataModel.ePROTO_RESULT)16100;
                                break;
                            case 16200:
                                result = (ProtoDataModel.ePROTO_RESULT)16200;
                                break;
                            case 16300:
                                result = (ProtoDataModel.ePROTO_RESULT)16300;
                                break;
                            case 16301:
                                result = (ProtoDataModel.ePROTO_RESULT)16301;
                                break;
                            case 17200:
                                result = (ProtoDataModel.ePROTO_RESULT)17200;
                                break;
                            case 17201:
                                result = (ProtoDataModel.ePROTO_RESULT)17201;
                                break;
                            case 17301:
                                result = (ProtoDataModel.ePROTO_RESULT)17301;
                                break;
                            case 29000:
                                result = (ProtoDataModel.ePROTO_RESULT)29000;
                                break;
                            case 29001:
                                result = (ProtoDataModel.ePROTO_RESULT)29001;
                                break;
                            case 29002:
                                result = (ProtoDataModel.ePROTO_RESULT)29002;
                                break;
                            case 29003:
                                result = (ProtoDataModel.ePROTO_RESULT)29003;
                                break;
                            case 29004:
                                result = (ProtoDataModel.ePROTO_RESULT)29004;
                                break;
                            case 29005:
                                result = (ProtoDataModel.ePROTO_RESULT)29005;
                                break;
                            case 30000:
                                result = (ProtoDataModel.ePROTO_RESULT)30000;
                                break;
                            case 30001:
                                result = (ProtoDataModel.ePROTO_RESULT)30001;
                                break;
                            case 30002:
                                result = (ProtoDataModel.ePROTO_RESULT)30002;
                                break;
                            case 40001:
                                result = (ProtoDataModel.ePROTO_RESULT)40001;
                                break;
                            case 40011:
                                result = (ProtoDataModel.ePROTO_RESULT)40011;
                                break;
                            case 40012:
                                result = (ProtoDataModel.ePROTO_RESULT)40012;
                                break;
                            case 40013:
                                result = (ProtoDataModel.ePROTO_RESULT)40013;
                                break;
                            case 40014:
                                result = (ProtoDataModel.ePROTO_RESULT)40014;
                                break;
                            default:
                                // ThrowEnumException throws, so the break after it is not reached.
                                // The exception leaves the loop before message.Result is assigned,
                                // and the message is not returned to the caller.
                                reader.ThrowEnumException(typeof(ProtoDataModel.ePROTO_RESULT), rawResult);
                                break;
                        }
                        // Overwrites any Result the message already held. If field 1 occurs twice
                        // in the data, the second value replaces the first.
                        message.Result = result;
                    }
                    break;
                case 2:
                    {
                        if (object.ReferenceEquals(message, null)) { PT_SC_MESSAGE newobj = new ProtoDataModel.PT_SC_MESSAGE(); ProtoReader.NoteObject(newobj, reader); message = newobj; }
                        // The current body is handed to Read so that incoming fields merge into
                        // the existing object, following protocol-buffer merge rules, instead of
                        // always replacing it. When Body is null, Read is expected to create the
                        // object.
                        ProtoDataModel.PT_BASE existingBody = message.Body;
                        // StartSubItem bounds the reader to the length-prefixed nested body, so
                        // the inner read loop sees end-of-message at the body's end and not at the
                        // end of the outer message. The token must be passed back to EndSubItem
                        // after the inner read, in this order, before the outer loop reads its
                        // next header.
                        SubItemToken bodyToken = ProtoReader.StartSubItem(reader);
                        // Calls the PT_BASE overload of Read, which decodes the body's own fields
                        // within the bounds set up above.
                        ProtoDataModel.PT_BASE readBody = Read(existingBody, reader);
                        ProtoReader.EndSubItem(bodyToken, reader);
                        ProtoDataModel.PT_BASE body = readBody;
                        // Body is assigned only when the inner read produced an object, so a null
                        // result never clears an existing body.
                        if ((object)body != null) { message.Body = body; }
                    }
                    break;
                default:
                    {
                        // An unknown field still forces the message to exist, so data made up only
                        // of unknown fields returns an instance and not null.
                        if (object.ReferenceEquals(message, null)) { PT_SC_MESSAGE newobj = new ProtoDataModel.PT_SC_MESSAGE(); ProtoReader.NoteObject(newobj, reader); message = newobj; }
                        // SkipField uses the wire type from the header just read to step past the
                        // field's value. This keeps the reader aligned on the next header, so the
                        // unknown data is dropped without an error.
                        reader.SkipField();
                    }
                    break;
            }
        }
        // Covers data with no fields at all: the loop never runs, and this line makes sure a
        // caller passing null still gets a new, default message back.
        if (object.ReferenceEquals(message, null)) { PT_SC_MESSAGE newobj = new ProtoDataModel.PT_SC_MESSAGE(); ProtoReader.NoteObject(newobj, reader); message = newobj; }
        return message;
    }
    /// <summary>
    /// Encodes a version record as at most one field. A zero version produces no bytes at all.
    /// </summary>
    private static void Write(ProtoDataModel.PD_Version version, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact PD_Version type is accepted. An instance of a derived type triggers
        // ThrowUnexpectedSubtype rather than being written as its base type.
        if (!object.ReferenceEquals(version.GetType(), typeof(ProtoDataModel.PD_Version))) { TypeModel.ThrowUnexpectedSubtype(typeof(ProtoDataModel.PD_Version), version.GetType()); }
        int versionNumber = version.Version;
        // Zero is the default and is left out of the output. For example, Version 3 writes a
        // header for field 1 as a varint followed by the value 3, while Version 0 writes nothing.
        // Reading empty data into a new instance therefore gives back 0.
        if (versionNumber != default(int))
        {
            // Field 1 with the Variant wire type is the pairing that the matching Read expects.
            // Changing either one here requires the same change in Read.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(versionNumber, writer);
        }
    }
    /// <summary>
    /// Mirrors the version Write: field 1 is read as an int32 into Version, and every other field
    /// is skipped. As with the server message, a null input yields a new instance even for empty
    /// data.
    /// </summary>
    private static ProtoDataModel.PD_Version Read(ProtoDataModel.PD_Version version, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The record is created and registered with the reader only once a field
                        // is actually present. The same applies to the default branch and to the
                        // final check after the loop.
                        if (object.ReferenceEquals(version, null)) { PD_Version newobj = new ProtoDataModel.PD_Version(); ProtoReader.NoteObject(newobj, reader); version = newobj; }
                        int versionNumber = reader.ReadInt32();
                        // A repeated field 1 overwrites the earlier value, so the last occurrence
                        // in the data is kept.
                        version.Version = versionNumber;
                    }
                    break;
                default:
                    {
                        // Unknown fields still create the record before they are skipped, so a
                        // caller that passes null never gets null back.
                        if (object.ReferenceEquals(version, null)) { PD_Version newobj = new ProtoDataModel.PD_Version(); ProtoReader.NoteObject(newobj, reader); version = newobj; }
                        reader.SkipField();
                    }
                    break;
            }
        }
        // Handles empty data. No header was read, so a fresh record with its default Version of 0
        // is returned.
        if (object.ReferenceEquals(version, null)) { PD_Version newobj = new ProtoDataModel.PD_Version(); ProtoReader.NoteObject(newobj, reader); version = newobj; }
        return version;
    }
    /// <summary>
    /// Writes the OS type as field 1 followed by its numeric value. Unlike the version record, zero
    /// is written explicitly, so this field always appears in the output.
    /// </summary>
    private static void Write(ProtoDataModel.eOS_TYPE value, ProtoBuf.ProtoWriter writer)
    {
        // The header is written before the value is checked. For a value outside the list, the
        // exception is thrown after the header has already gone to the writer.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Only 0, 1, 2 and 4 are accepted. For example, (eOS_TYPE)3 or (eOS_TYPE)8 falls to the
        // default branch and throws.
        switch (value)
        {
            case (ProtoDataModel.eOS_TYPE)0:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case (ProtoDataModel.eOS_TYPE)1:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case (ProtoDataModel.eOS_TYPE)2:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case (ProtoDataModel.eOS_TYPE)4:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                // ThrowEnumException reports the rejected enum value and aborts the write, so no
                // value follows the header that was already emitted.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Reads a single varint for the OS type. The caller must already have consumed the field
    /// header, because this method reads no header of its own.
    /// </summary>
    private static ProtoDataModel.eOS_TYPE Read(ProtoDataModel.eOS_TYPE value, ProtoBuf.ProtoReader reader)
    {
        ProtoDataModel.eOS_TYPE osType = default(ProtoDataModel.eOS_TYPE);
        // The raw integer is checked before any cast, so a number with no enum member cannot
        // become an eOS_TYPE here.
        int rawValue = reader.ReadInt32();
        // Uses the same accepted set as the matching Write: 0, 1, 2 and 4. A raw 3 throws, so the
        // two directions agree on which values round-trip.
        switch (rawValue)
        {
            case 0:
                osType = (ProtoDataModel.eOS_TYPE)0;
                break;
            case 1:
                osType = (ProtoDataModel.eOS_TYPE)1;
                break;
            case 2:
                osType = (ProtoDataModel.eOS_TYPE)2;
                break;
            case 4:
                osType = (ProtoDataModel.eOS_TYPE)4;
                break;
            default:
                // This call throws, so osType is never returned holding its default value for an
                // unknown number.
                reader.ThrowEnumException(typeof(ProtoDataModel.eOS_TYPE), rawValue);
                break;
        }
        return osType;
    }
    /// <summary>
    /// Writes the login kind as field 1 with its numeric value, always including zero. Only 0, 1
    /// and 2 are accepted; any other value throws after the header has been written.
    /// </summary>
    private static void Write(ProtoDataModel.eAUTH_LOGIN value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case (ProtoDataModel.eAUTH_LOGIN)0:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case (ProtoDataModel.eAUTH_LOGIN)1:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case (ProtoDataModel.eAUTH_LOGIN)2:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Reads one varint as the login kind, again without reading a field header. Raw values 0, 1
    /// and 2 map to the enum members with the same numbers; anything else, such as 3, throws
    /// through the reader.
    /// </summary>
    private static ProtoDataModel.eAUTH_LOGIN Read(ProtoDataModel.eAUTH_LOGIN value, ProtoBuf.ProtoReader reader)
    {
        ProtoDataModel.eAUTH_LOGIN authLogin = default(ProtoDataModel.eAUTH_LOGIN);
        int rawValue = reader.ReadInt32();
        switch (rawValue)
        {
            case 0:
                authLogin = (ProtoDataModel.eAUTH_LOGIN)0;
                break;
            case 1:
                authLogin = (ProtoDataModel.eAUTH_LOGIN)1;
                break;
            case 2:
                authLogin = (ProtoDataModel.eAUTH_LOGIN)2;
                break;
            default:
                // Throws for an unrecognised number, matching the accepted set in the eAUTH_LOGIN
                // Write above, so only values that can be written can also be read back.
                reader.ThrowEnumException(typeof(ProtoDataModel.eAUTH_LOGIN), rawValue);
                break;
        }
        return authLogin;
    }
}
