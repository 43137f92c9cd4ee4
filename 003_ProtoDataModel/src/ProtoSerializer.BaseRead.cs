/*
 * Rebuilds a PT_BASE object, or one of its many derived message types, from a protobuf stream read
 * through ProtoReader. Each derived type travels as a nested sub-message under its own field
 * number. The read loop maps that number to a concrete type and swaps the running result for an
 * instance of that type when needed. It then hands the nested bytes to the matching type-specific
 * Read overload inside a StartSubItem/EndSubItem pair. Unlisted field numbers are skipped, a plain
 * PT_BASE is produced when the stream names no derived type, and the method never returns null.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
		/// <summary>
		/// Takes the current instance (null when the caller has none) and the reader positioned at
		/// the start of a PT_BASE payload. It returns the instance that ends up holding the data.
		/// That may differ from the one passed in, because a matching derived type is created
		/// whenever the incoming instance is not of it.
		/// </summary>
		private static ProtoDataModel.PT_BASE Read(ProtoDataModel.PT_BASE razor, ProtoReader source) {
				// Holds the number from the field header just read; it drives the switch and is
				// reassigned on every pass of the loop.
				int fieldNumber;

				// ReadFieldHeader returns 0 once the current message or sub-item has no more
				// bytes, so the loop stops at that boundary and does not read data that belongs to
				// an enclosing message. An empty payload ends the loop at once and falls through
				// to the final null check.
				while ((fieldNumber = source.ReadFieldHeader()) > 0) {
						// Each case number selects one derived type of PT_BASE. A number with no
						// case, such as 109, drops out of the switch to the skip logic below it
						// rather than raising an error.
						switch (fieldNumber) {
						// Field 101 written length-prefixed has the tag value 101 * 8 + 2 = 810,
						// which is sent as the varint bytes 0xAA 0x06. The same steps below repeat
						// in every case, and only the type changes.
						case 101: {
								// When razor is null the swap is skipped and the subtype reader
								// receives null. When razor already is this type, or derives from
								// it, it is kept, so repeated 101 fields are all read into one
								// object.
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_LOGIN))) {
										// A fresh instance of the requested derived type replaces
										// a base-class or differently typed instance left by
										// earlier fields.
										ProtoDataModel.PT_CS_REQ_LOGIN created = new ProtoDataModel.PT_CS_REQ_LOGIN();
										// NoteObject registers the new instance with the reader
										// before any of its content is read, so reference-tracked
										// data later in the stream can point back at it.
										ProtoReader.NoteObject(created, source);
										// Merge gets the old instance and the new one, and its
										// return value becomes razor. What the earlier object held
										// is carried over under the new type rather than dropped.
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								// After the check above, razor is either null or already of this
								// type, so this downcast holds as long as Merge hands back the
								// instance it filled.
								ProtoDataModel.PT_CS_REQ_LOGIN __PT_CS_REQ_LOGIN = (ProtoDataModel.PT_CS_REQ_LOGIN)razor;
								// StartSubItem narrows the reader to the nested payload of field
								// 101 and returns a token that records the outer limits. It opens
								// only a length-prefixed or group field and throws on any other
								// wire type.
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								// The type-specific overload reads the fields inside the sub-item.
								// Its return value, not the argument, is kept, because the
								// overload may create or replace the instance itself.
								ProtoDataModel.PT_CS_REQ_LOGIN __PT_CS_REQ_LOGIN_2 = ProtoSerializer.Read(__PT_CS_REQ_LOGIN, source);
								// EndSubItem must get the same token. It restores the outer
								// message bounds; without it the next ReadFieldHeader would stay
								// confined to the finished sub-message.
								ProtoReader.EndSubItem(storeAttributes, source);
								// The instance returned for this field becomes the running result,
								// which later fields may read into or replace.
								razor = __PT_CS_REQ_LOGIN_2;
								// continue goes back to the loop header and skips the fallback
								// block after the switch. With break instead, SkipField would then
								// run against a field that has already been consumed.
								continue;
								}
						// Field 102 has tag bytes 0xB2 0x06. A payload holding field 101 and then
						// 102 ends as a PT_SC_RES_LOGIN: this case finds a PT_CS_REQ_LOGIN, which
						// fails the type test, so a new instance is created and merged from it.
						case 102: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_LOGIN))) {
										ProtoDataModel.PT_SC_RES_LOGIN created = new ProtoDataModel.PT_SC_RES_LOGIN();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_LOGIN __PT_SC_RES_LOGIN = (ProtoDataModel.PT_SC_RES_LOGIN)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_LOGIN __PT_SC_RES_LOGIN_2 = ProtoSerializer.Read(__PT_SC_RES_LOGIN, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_LOGIN_2;
								continue;
								}
						// Field 103 has tag bytes 0xBA 0x06. If 103 appears twice in one payload,
						// the second pass finds razor already a PT_CS_REQ_LOGOUT, creates nothing,
						// and lets the subtype reader take the second sub-message into the same
						// object.
						case 103: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_LOGOUT))) {
										ProtoDataModel.PT_CS_REQ_LOGOUT created = new ProtoDataModel.PT_CS_REQ_LOGOUT();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_LOGOUT __PT_CS_REQ_LOGOUT = (ProtoDataModel.PT_CS_REQ_LOGOUT)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_LOGOUT __PT_CS_REQ_LOGOUT_2 = ProtoSerializer.Read(__PT_CS_REQ_LOGOUT, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_LOGOUT_2;
								continue;
								}
						// Field 104 has tag bytes 0xC2 0x06. When the caller supplies a
						// PT_SC_RES_LOGOUT and the payload carries only this field, no new
						// instance is made. The supplied object goes straight to the subtype
						// reader, and that reader's return value is what this method returns.
						case 104: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_LOGOUT))) {
										ProtoDataModel.PT_SC_RES_LOGOUT created = new ProtoDataModel.PT_SC_RES_LOGOUT();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_LOGOUT __PT_SC_RES_LOGOUT = (ProtoDataModel.PT_SC_RES_LOGOUT)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_LOGOUT __PT_SC_RES_LOGOUT_2 = ProtoSerializer.Read(__PT_SC_RES_LOGOUT, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_LOGOUT_2;
								continue;
								}
						// Field 105 has tag bytes 0xCA 0x06. With razor null on entry, the type
						// test is false and no NoteObject call happens here. The
						// PT_CS_REQ_LOGIN_NEW overload is handed null, and the object it returns
						// becomes the result.
						case 105: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_LOGIN_NEW))) {
										ProtoDataModel.PT_CS_REQ_LOGIN_NEW created = new ProtoDataModel.PT_CS_REQ_LOGIN_NEW();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_LOGIN_NEW __PT_CS_REQ_LOGIN_NEW = (ProtoDataModel.PT_CS_REQ_LOGIN_NEW)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_LOGIN_NEW __PT_CS_REQ_LOGIN_NEW_2 = ProtoSerializer.Read(__PT_CS_REQ_LOGIN_NEW, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_LOGIN_NEW_2;
								continue;
								}
						// Field 106 has tag bytes 0xD2 0x06. The test uses is, so an instance of
						// any class deriving from PT_SC_RES_LOGIN_NEW also passes and is kept
						// rather than replaced.
						case 106: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_LOGIN_NEW))) {
										ProtoDataModel.PT_SC_RES_LOGIN_NEW created = new ProtoDataModel.PT_SC_RES_LOGIN_NEW();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_LOGIN_NEW __PT_SC_RES_LOGIN_NEW = (ProtoDataModel.PT_SC_RES_LOGIN_NEW)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_LOGIN_NEW __PT_SC_RES_LOGIN_NEW_2 = ProtoSerializer.Read(__PT_SC_RES_LOGIN_NEW, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_LOGIN_NEW_2;
								continue;
								}
						// Field 107 has tag bytes 0xDA 0x06. Because StartSubItem has fixed the
						// end of this field, any ReadFieldHeader inside the
						// PT_CS_REQ_CHANGE_PLATFORM reader returns 0 at that end, not at the end
						// of the whole stream.
						case 107: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM))) {
										ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM created = new ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM __PT_CS_REQ_CHANGE_PLATFORM = (ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_CHANGE_PLATFORM __PT_CS_REQ_CHANGE_PLATFORM_2 = ProtoSerializer.Read(__PT_CS_REQ_CHANGE_PLATFORM, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_CHANGE_PLATFORM_2;
								continue;
								}
						// Field 108 has tag bytes 0xE2 0x06. The next case handles 110, so a field
						// numbered 109 matches nothing. It is skipped after the switch, and if
						// razor is still null at that point it leaves a plain PT_BASE behind.
						case 108: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM))) {
										ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM created = new ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM __PT_SC_RES_CHANGE_PLATFORM = (ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHANGE_PLATFORM __PT_SC_RES_CHANGE_PLATFORM_2 = ProtoSerializer.Read(__PT_SC_RES_CHANGE_PLATFORM, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHANGE_PLATFORM_2;
								continue;
								}
						// Field 110 has tag bytes 0xF2 0x06. Trace for fields 109 then 110: 109
						// makes razor a PT_BASE and is skipped. This case then finds a PT_BASE,
						// which is not a PT_CS_REQ_COMEBACK_REWARD, so a new instance is created
						// and merged from it.
						case 110: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD))) {
										ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD created = new ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD __PT_CS_REQ_COMEBACK_REWARD = (ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_COMEBACK_REWARD __PT_CS_REQ_COMEBACK_REWARD_2 = ProtoSerializer.Read(__PT_CS_REQ_COMEBACK_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_COMEBACK_REWARD_2;
								continue;
								}
						// Field 111 has tag bytes 0xFA 0x06, the last length-prefixed tag whose
						// second byte is 0x06. For numbers from 16 to 2047 that second byte equals
						// the field number divided by 16, so from 112 it becomes 0x07.
						case 111: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_COMEBACK_REWARD))) {
										ProtoDataModel.PT_SC_RES_COMEBACK_REWARD created = new ProtoDataModel.PT_SC_RES_COMEBACK_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_COMEBACK_REWARD __PT_SC_RES_COMEBACK_REWARD = (ProtoDataModel.PT_SC_RES_COMEBACK_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_COMEBACK_REWARD __PT_SC_RES_COMEBACK_REWARD_2 = ProtoSerializer.Read(__PT_SC_RES_COMEBACK_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_COMEBACK_REWARD_2;
								continue;
								}
						// Field 112 has tag bytes 0x82 0x07. Once this case sets razor to a
						// PT_CS_REQ_SELECT_HELPER, a later field for another type swaps it again.
						// The last derived-type field in the payload therefore decides the
						// returned type.
						case 112: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_SELECT_HELPER))) {
										ProtoDataModel.PT_CS_REQ_SELECT_HELPER created = new ProtoDataModel.PT_CS_REQ_SELECT_HELPER();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_SELECT_HELPER __PT_CS_REQ_SELECT_HELPER = (ProtoDataModel.PT_CS_REQ_SELECT_HELPER)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_SELECT_HELPER __PT_CS_REQ_SELECT_HELPER_2 = ProtoSerializer.Read(__PT_CS_REQ_SELECT_HELPER, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_SELECT_HELPER_2;
								continue;
								}
						// Field 113 has tag bytes 0x8A 0x07. If the PT_SC_RES_SELECT_HELPER reader
						// throws, the exception leaves the method before EndSubItem runs. There is
						// no try block here, so the reader is left inside the field and no partial
						// result reaches the caller.
						case 113: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_SELECT_HELPER))) {
										ProtoDataModel.PT_SC_RES_SELECT_HELPER created = new ProtoDataModel.PT_SC_RES_SELECT_HELPER();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_SELECT_HELPER __PT_SC_RES_SELECT_HELPER = (ProtoDataModel.PT_SC_RES_SELECT_HELPER)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_SELECT_HELPER __PT_SC_RES_SELECT_HELPER_2 = ProtoSerializer.Read(__PT_SC_RES_SELECT_HELPER, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_SELECT_HELPER_2;
								continue;
								}
						// Field 114 has tag bytes 0x92 0x07. A header for 114 with a varint or
						// fixed-width wire type still lands in this case, and StartSubItem then
						// throws, because it opens only length-prefixed or group fields.
						case 114: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_CHANGE_NICKNAME))) {
										ProtoDataModel.PT_CS_REQ_CHANGE_NICKNAME created = new ProtoDataModel.PT_CS_REQ_CHANGE_NICKNAME();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_CHANGE_NICKNAME __PT_CS_REQ_CHANGE_NICKNAME = (ProtoDataModel.PT_CS_REQ_CHANGE_NICKNAME)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_CHANGE_NICKNAME __PT_CS_REQ_CHANGE_NICKNAME_2 = ProtoSerializer.Read(__PT_CS_REQ_CHANGE_NICKNAME, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_CHANGE_NICKNAME_2;
								continue;
								}
						// Field 115 has tag bytes 0x9A 0x07. The switch next jumps to 120, so 116
						// through 119 are handled like any unlisted number: the field body is
						// skipped and its content never reaches the result.
						case 115: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHANGE_NICKNAME))) {
										ProtoDataModel.PT_SC_RES_CHANGE_NICKNAME created = new ProtoDataModel.PT_SC_RES_CHANGE_NICKNAME();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHANGE_NICKNAME __PT_SC_RES_CHANGE_NICKNAME = (ProtoDataModel.PT_SC_RES_CHANGE_NICKNAME)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHANGE_NICKNAME __PT_SC_RES_CHANGE_NICKNAME_2 = ProtoSerializer.Read(__PT_SC_RES_CHANGE_NICKNAME, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHANGE_NICKNAME_2;
								continue;
								}
						// Field 120 has tag bytes 0xC2 0x07. NoteObject runs only when a new
						// PT_CS_REQ_CHARACTER_LEVEL_UP is created. An instance that passes the
						// type test is not registered again here.
						case 120: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP))) {
										ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP created = new ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP __PT_CS_REQ_CHARACTER_LEVEL_UP = (ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_CHARACTER_LEVEL_UP __PT_CS_REQ_CHARACTER_LEVEL_UP_2 = ProtoSerializer.Read(__PT_CS_REQ_CHARACTER_LEVEL_UP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_CHARACTER_LEVEL_UP_2;
								continue;
								}
						// Field 121 has tag bytes 0xCA 0x07. Each case declares its own
						// storeAttributes inside braces, so the token from one sub-item cannot be
						// handed to EndSubItem for another.
						case 121: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP))) {
										ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP created = new ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP __PT_SC_RES_CHARACTER_LEVEL_UP = (ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHARACTER_LEVEL_UP __PT_SC_RES_CHARACTER_LEVEL_UP_2 = ProtoSerializer.Read(__PT_SC_RES_CHARACTER_LEVEL_UP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHARACTER_LEVEL_UP_2;
								continue;
								}
						// Field 122 has tag bytes 0xD2 0x07. For a payload of 122, 123, 122 the
						// result type changes twice: a PT_CS_REQ_BUY_CHARACTER, then a
						// PT_SC_RES_BUY_CHARACTER, then another new PT_CS_REQ_BUY_CHARACTER, each
						// merged from the one before.
						case 122: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_BUY_CHARACTER))) {
										ProtoDataModel.PT_CS_REQ_BUY_CHARACTER created = new ProtoDataModel.PT_CS_REQ_BUY_CHARACTER();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_BUY_CHARACTER __PT_CS_REQ_BUY_CHARACTER = (ProtoDataModel.PT_CS_REQ_BUY_CHARACTER)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_BUY_CHARACTER __PT_CS_REQ_BUY_CHARACTER_2 = ProtoSerializer.Read(__PT_CS_REQ_BUY_CHARACTER, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_BUY_CHARACTER_2;
								continue;
								}
						// Field 123 has tag bytes 0xDA 0x07. The cast after the type test is a
						// plain cast, not as. An object that fails to be a PT_SC_RES_BUY_CHARACTER
						// there would surface as an InvalidCastException, not as a null.
						case 123: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_BUY_CHARACTER))) {
										ProtoDataModel.PT_SC_RES_BUY_CHARACTER created = new ProtoDataModel.PT_SC_RES_BUY_CHARACTER();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_BUY_CHARACTER __PT_SC_RES_BUY_CHARACTER = (ProtoDataModel.PT_SC_RES_BUY_CHARACTER)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_BUY_CHARACTER __PT_SC_RES_BUY_CHARACTER_2 = ProtoSerializer.Read(__PT_SC_RES_BUY_CHARACTER, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_BUY_CHARACTER_2;
								continue;
								}
						// Field 124 has tag bytes 0xE2 0x07. Base-message fields and the derived
						// sub-message share one reader. The bytes consumed here are exactly this
						// field's tag, its length prefix and its body, and the loop header resumes
						// right after them.
						case 124: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP))) {
										ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP created = new ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP __PT_CS_REQ_CHARACTER_EQUIP = (ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_CHARACTER_EQUIP __PT_CS_REQ_CHARACTER_EQUIP_2 = ProtoSerializer.Read(__PT_CS_REQ_CHARACTER_EQUIP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_CHARACTER_EQUIP_2;
								continue;
								}
						// Field 125 has tag bytes 0xEA 0x07. The next handled number is 131, so
						// 126 through 130 fall to the skip path.
						case 125: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP))) {
										ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP created = new ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP __PT_SC_RES_CHARACTER_EQUIP = (ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHARACTER_EQUIP __PT_SC_RES_CHARACTER_EQUIP_2 = ProtoSerializer.Read(__PT_SC_RES_CHARACTER_EQUIP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHARACTER_EQUIP_2;
								continue;
								}
						// Field 131 has tag bytes 0x9A 0x08. The returned PT_CS_REQ_ITEM_LEVEL_UP
						// is stored even when it differs from the one passed in. Code holding a
						// reference to an earlier razor must not assume that object carries the
						// final data.
						case 131: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP))) {
										ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP created = new ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP __PT_CS_REQ_ITEM_LEVEL_UP = (ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_ITEM_LEVEL_UP __PT_CS_REQ_ITEM_LEVEL_UP_2 = ProtoSerializer.Read(__PT_CS_REQ_ITEM_LEVEL_UP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_ITEM_LEVEL_UP_2;
								continue;
								}
						// Field 132 has tag bytes 0xA2 0x08. Merge runs through the same reader as
						// the rest of the payload, which is why source is its first argument.
						case 132: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP))) {
										ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP created = new ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP __PT_SC_RES_ITEM_LEVEL_UP = (ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_ITEM_LEVEL_UP __PT_SC_RES_ITEM_LEVEL_UP_2 = ProtoSerializer.Read(__PT_SC_RES_ITEM_LEVEL_UP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_ITEM_LEVEL_UP_2;
								continue;
								}
						// Field 133 has tag bytes 0xAA 0x08. A new derived type needs its own case
						// like this one, with an unused number and a matching Read overload.
						// Reusing a number already listed would not compile, because case labels
						// must be unique.
						case 133: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET))) {
										ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET created = new ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET __PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET = (ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET __PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET_2 = ProtoSerializer.Read(__PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_ITEM_SPECIAL_OPTION_RESET_2;
								continue;
								}
						// Field 134 has tag bytes 0xB2 0x08. Changing this number changes the wire
						// format: payloads written with 134 would then hit the skip path and lose
						// their PT_SC_RES_ITEM_SPECIAL_OPTION_RESET content.
						case 134: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET))) {
										ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET created = new ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET __PT_SC_RES_ITEM_SPECIAL_OPTION_RESET = (ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_ITEM_SPECIAL_OPTION_RESET __PT_SC_RES_ITEM_SPECIAL_OPTION_RESET_2 = ProtoSerializer.Read(__PT_SC_RES_ITEM_SPECIAL_OPTION_RESET, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_ITEM_SPECIAL_OPTION_RESET_2;
								continue;
								}
						// Field 135 has tag bytes 0xBA 0x08. An empty sub-message with length 0
						// still selects this type: the swap and the subtype reader both run, and
						// the reader simply finds no inner fields.
						case 135: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET))) {
										ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET created = new ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET __PT_CS_REQ_ITEM_SOCKET_RESET = (ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_ITEM_SOCKET_RESET __PT_CS_REQ_ITEM_SOCKET_RESET_2 = ProtoSerializer.Read(__PT_CS_REQ_ITEM_SOCKET_RESET, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_ITEM_SOCKET_RESET_2;
								continue;
								}
						// Field 136 has tag bytes 0xC2 0x08. The null test comes first in the
						// condition, so a null razor never reaches the is test. is would also be
						// false for null, but then a new object would be created and merged from
						// nothing.
						case 136: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET))) {
										ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET created = new ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET __PT_SC_RES_ITEM_SOCKET_RESET = (ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_ITEM_SOCKET_RESET __PT_SC_RES_ITEM_SOCKET_RESET_2 = ProtoSerializer.Read(__PT_SC_RES_ITEM_SOCKET_RESET, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_ITEM_SOCKET_RESET_2;
								continue;
								}
						// Field 137 has tag bytes 0xCA 0x08. A caller-supplied object whose
						// runtime type is exactly PT_BASE always fails this test. It is swapped
						// out, so the object the caller passed is not the one returned.
						case 137: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM))) {
										ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM created = new ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM __PT_CS_REQ_BUY_USE_ITEM = (ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_BUY_USE_ITEM __PT_CS_REQ_BUY_USE_ITEM_2 = ProtoSerializer.Read(__PT_CS_REQ_BUY_USE_ITEM, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_BUY_USE_ITEM_2;
								continue;
								}
						// Field 138 has tag bytes 0xD2 0x08. The next handled number is 141, so
						// 139 and 140 are skipped like any unknown field.
						case 138: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_BUY_USE_ITEM))) {
										ProtoDataModel.PT_SC_RES_BUY_USE_ITEM created = new ProtoDataModel.PT_SC_RES_BUY_USE_ITEM();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_BUY_USE_ITEM __PT_SC_RES_BUY_USE_ITEM = (ProtoDataModel.PT_SC_RES_BUY_USE_ITEM)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_BUY_USE_ITEM __PT_SC_RES_BUY_USE_ITEM_2 = ProtoSerializer.Read(__PT_SC_RES_BUY_USE_ITEM, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_BUY_USE_ITEM_2;
								continue;
								}
						// Field 141 has tag bytes 0xEA 0x08. With fields 141 then 142 in one
						// payload, 141 yields a PT_CS_REQ_STAT_LEVEL_UP, and 142 then creates a
						// PT_SC_RES_STAT_LEVEL_UP merged from it. Reversing their order reverses
						// the final type.
						case 141: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP))) {
										ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP created = new ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP __PT_CS_REQ_STAT_LEVEL_UP = (ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_STAT_LEVEL_UP __PT_CS_REQ_STAT_LEVEL_UP_2 = ProtoSerializer.Read(__PT_CS_REQ_STAT_LEVEL_UP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_STAT_LEVEL_UP_2;
								continue;
								}
						// Field 142 has tag bytes 0xF2 0x08. The local ending in _2 holds the
						// subtype reader's result. It is copied into razor only after EndSubItem,
						// so the reader's bounds are restored before the result takes effect.
						case 142: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP))) {
										ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP created = new ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP __PT_SC_RES_STAT_LEVEL_UP = (ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_STAT_LEVEL_UP __PT_SC_RES_STAT_LEVEL_UP_2 = ProtoSerializer.Read(__PT_SC_RES_STAT_LEVEL_UP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_STAT_LEVEL_UP_2;
								continue;
								}
						// Field 143 has tag bytes 0xFA 0x08. The PT_CS_REQ_STAT_RESET reader must
						// leave source at the end of the sub-item. Otherwise EndSubItem refuses
						// the token and throws because the sub-message was not read entirely.
						case 143: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_STAT_RESET))) {
										ProtoDataModel.PT_CS_REQ_STAT_RESET created = new ProtoDataModel.PT_CS_REQ_STAT_RESET();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_STAT_RESET __PT_CS_REQ_STAT_RESET = (ProtoDataModel.PT_CS_REQ_STAT_RESET)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_STAT_RESET __PT_CS_REQ_STAT_RESET_2 = ProtoSerializer.Read(__PT_CS_REQ_STAT_RESET, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_STAT_RESET_2;
								continue;
								}
						// Field 144 has tag bytes 0x82 0x09. The next handled number is 151, so
						// 145 through 150 fall to the skip path.
						case 144: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_STAT_RESET))) {
										ProtoDataModel.PT_SC_RES_STAT_RESET created = new ProtoDataModel.PT_SC_RES_STAT_RESET();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_STAT_RESET __PT_SC_RES_STAT_RESET = (ProtoDataModel.PT_SC_RES_STAT_RESET)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_STAT_RESET __PT_SC_RES_STAT_RESET_2 = ProtoSerializer.Read(__PT_SC_RES_STAT_RESET, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_STAT_RESET_2;
								continue;
								}
						// Worked trace: the bytes 0xBA 0x09 decode to the tag value 58 + 9 * 128 =
						// 1210. 1210 >> 3 = 151 and 1210 & 7 = 2, so ReadFieldHeader returns 151
						// with a length-prefixed wire type and this case runs. StartSubItem then
						// reads the length varint that follows.
						case 151: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_STAGE_ENTER))) {
										ProtoDataModel.PT_CS_REQ_STAGE_ENTER created = new ProtoDataModel.PT_CS_REQ_STAGE_ENTER();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_STAGE_ENTER __PT_CS_REQ_STAGE_ENTER = (ProtoDataModel.PT_CS_REQ_STAGE_ENTER)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_STAGE_ENTER __PT_CS_REQ_STAGE_ENTER_2 = ProtoSerializer.Read(__PT_CS_REQ_STAGE_ENTER, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_STAGE_ENTER_2;
								continue;
								}
						// Field 152 has tag bytes 0xC2 0x09. If razor is a PT_CS_REQ_STAGE_ENTER
						// from field 151, Merge receives both objects. Afterwards only the new
						// PT_SC_RES_STAGE_ENTER goes on; the earlier object is not referenced
						// again here.
						case 152: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_STAGE_ENTER))) {
										ProtoDataModel.PT_SC_RES_STAGE_ENTER created = new ProtoDataModel.PT_SC_RES_STAGE_ENTER();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_STAGE_ENTER __PT_SC_RES_STAGE_ENTER = (ProtoDataModel.PT_SC_RES_STAGE_ENTER)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_STAGE_ENTER __PT_SC_RES_STAGE_ENTER_2 = ProtoSerializer.Read(__PT_SC_RES_STAGE_ENTER, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_STAGE_ENTER_2;
								continue;
								}
						// Field 153 has tag bytes 0xCA 0x09. Neither the gaps between numbers nor
						// the order of the cases matters to the reader. Only the number in each
						// header picks a branch, so derived-type fields may arrive in any order.
						case 153: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_STAGE_CLEAR))) {
										ProtoDataModel.PT_CS_REQ_STAGE_CLEAR created = new ProtoDataModel.PT_CS_REQ_STAGE_CLEAR();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_STAGE_CLEAR __PT_CS_REQ_STAGE_CLEAR = (ProtoDataModel.PT_CS_REQ_STAGE_CLEAR)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_STAGE_CLEAR __PT_CS_REQ_STAGE_CLEAR_2 = ProtoSerializer.Read(__PT_CS_REQ_STAGE_CLEAR, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_STAGE_CLEAR_2;
								continue;
								}
						// Field 154 has tag bytes 0xD2 0x09. Nothing resets razor between fields,
						// so the instance left by one case is what the next case tests and
						// possibly merges from.
						case 154: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_STAGE_CLEAR))) {
										ProtoDataModel.PT_SC_RES_STAGE_CLEAR created = new ProtoDataModel.PT_SC_RES_STAGE_CLEAR();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_STAGE_CLEAR __PT_SC_RES_STAGE_CLEAR = (ProtoDataModel.PT_SC_RES_STAGE_CLEAR)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_STAGE_CLEAR __PT_SC_RES_STAGE_CLEAR_2 = ProtoSerializer.Read(__PT_SC_RES_STAGE_CLEAR, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_STAGE_CLEAR_2;
								continue;
								}
						// Field 155 has tag bytes 0xDA 0x09. The type test runs once per 155 field
						// and ignores the field's wire type; only StartSubItem checks that.
						case 155: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP))) {
										ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP created = new ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP __PT_CS_REQ_STAGE_GIVE_UP = (ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_STAGE_GIVE_UP __PT_CS_REQ_STAGE_GIVE_UP_2 = ProtoSerializer.Read(__PT_CS_REQ_STAGE_GIVE_UP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_STAGE_GIVE_UP_2;
								continue;
								}
						// Field 156 has tag bytes 0xE2 0x09. ReadFieldHeader has already moved
						// source past the tag, so the next bytes the reader expects are the
						// sub-message length, or the group contents for a group.
						case 156: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP))) {
										ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP created = new ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP __PT_SC_RES_STAGE_GIVE_UP = (ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_STAGE_GIVE_UP __PT_SC_RES_STAGE_GIVE_UP_2 = ProtoSerializer.Read(__PT_SC_RES_STAGE_GIVE_UP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_STAGE_GIVE_UP_2;
								continue;
								}
						// Field 157 written length-prefixed has the tag value 157 * 8 + 2 = 1258.
						// 1258 & 127 = 106, which with the continuation bit set gives 0xEA, and
						// 1258 >> 7 = 9 gives the second byte 0x09.
						case 157: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD))) {
										ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD created = new ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD __PT_CS_REQ_OVERTAKING_REWARD = (ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_OVERTAKING_REWARD __PT_CS_REQ_OVERTAKING_REWARD_2 = ProtoSerializer.Read(__PT_CS_REQ_OVERTAKING_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_OVERTAKING_REWARD_2;
								continue;
								}
						// Field 158 has tag bytes 0xF2 0x09. Like every case, this one returns to
						// the loop, so a payload may carry 158 several times and each occurrence
						// is read into the current result.
						case 158: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD))) {
										ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD created = new ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD __PT_SC_RES_OVERTAKING_REWARD = (ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_OVERTAKING_REWARD __PT_SC_RES_OVERTAKING_REWARD_2 = ProtoSerializer.Read(__PT_SC_RES_OVERTAKING_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_OVERTAKING_REWARD_2;
								continue;
								}
						// Field 159 has tag bytes 0xFA 0x09, the last with second byte 0x09; field
						// 160 starts the 0x0A range.
						case 159: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL))) {
										ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL created = new ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL __PT_CS_REQ_STAGE_REVIVAL = (ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_STAGE_REVIVAL __PT_CS_REQ_STAGE_REVIVAL_2 = ProtoSerializer.Read(__PT_CS_REQ_STAGE_REVIVAL, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_STAGE_REVIVAL_2;
								continue;
								}
						// Field 160 has tag bytes 0x82 0x0A. A PT_SC_RES_STAGE_REVIVAL left by an
						// earlier 160 field is reused. A PT_CS_REQ_STAGE_REVIVAL from field 159 is
						// not, since neither type passes the other's is test unless one derives
						// from the other.
						case 160: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_STAGE_REVIVAL))) {
										ProtoDataModel.PT_SC_RES_STAGE_REVIVAL created = new ProtoDataModel.PT_SC_RES_STAGE_REVIVAL();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_STAGE_REVIVAL __PT_SC_RES_STAGE_REVIVAL = (ProtoDataModel.PT_SC_RES_STAGE_REVIVAL)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_STAGE_REVIVAL __PT_SC_RES_STAGE_REVIVAL_2 = ProtoSerializer.Read(__PT_SC_RES_STAGE_REVIVAL, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_STAGE_REVIVAL_2;
								continue;
								}
						// Field 161 has tag bytes 0x8A 0x0A. A PT_CS_REQ_GATEWAY_INFO created here
						// is registered and merged before the reader moves into the sub-item. Both
						// calls therefore see the reader at the outer message level.
						case 161: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_GATEWAY_INFO))) {
										ProtoDataModel.PT_CS_REQ_GATEWAY_INFO created = new ProtoDataModel.PT_CS_REQ_GATEWAY_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_GATEWAY_INFO __PT_CS_REQ_GATEWAY_INFO = (ProtoDataModel.PT_CS_REQ_GATEWAY_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_GATEWAY_INFO __PT_CS_REQ_GATEWAY_INFO_2 = ProtoSerializer.Read(__PT_CS_REQ_GATEWAY_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_GATEWAY_INFO_2;
								continue;
								}
						// Field 162 has tag bytes 0x92 0x0A. If the caller passes a
						// PT_SC_RES_GATEWAY_INFO and the payload carries 161 before 162, the
						// caller's object is swapped at 161, so it is not the one that reaches
						// this case.
						case 162: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_GATEWAY_INFO))) {
										ProtoDataModel.PT_SC_RES_GATEWAY_INFO created = new ProtoDataModel.PT_SC_RES_GATEWAY_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_GATEWAY_INFO __PT_SC_RES_GATEWAY_INFO = (ProtoDataModel.PT_SC_RES_GATEWAY_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_GATEWAY_INFO __PT_SC_RES_GATEWAY_INFO_2 = ProtoSerializer.Read(__PT_SC_RES_GATEWAY_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_GATEWAY_INFO_2;
								continue;
								}
						// Field 163 has tag bytes 0x9A 0x0A. The sub-item token is a value type,
						// so it lives only in this block; EndSubItem must be called before leaving
						// the block, which the straight-line code here guarantees unless the
						// subtype reader throws.
						case 163: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR))) {
										ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR created = new ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR __PT_CS_REQ_GATEWAY_CLEAR = (ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_GATEWAY_CLEAR __PT_CS_REQ_GATEWAY_CLEAR_2 = ProtoSerializer.Read(__PT_CS_REQ_GATEWAY_CLEAR, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_GATEWAY_CLEAR_2;
								continue;
								}
						// Field 164 has tag bytes 0xA2 0x0A. The next handled number is 171, so
						// 165 through 170 are skipped with their content.
						case 164: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR))) {
										ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR created = new ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR __PT_SC_RES_GATEWAY_CLEAR = (ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_GATEWAY_CLEAR __PT_SC_RES_GATEWAY_CLEAR_2 = ProtoSerializer.Read(__PT_SC_RES_GATEWAY_CLEAR, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_GATEWAY_CLEAR_2;
								continue;
								}
						// Field 171 has tag bytes 0xDA 0x0A. A payload whose only field is 171
						// returns a PT_CS_REQ_PET_GACHA, or whatever object its reader returns
						// when handed null. The final PT_BASE fallback then does not apply unless
						// that result is null.
						case 171: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_PET_GACHA))) {
										ProtoDataModel.PT_CS_REQ_PET_GACHA created = new ProtoDataModel.PT_CS_REQ_PET_GACHA();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_PET_GACHA __PT_CS_REQ_PET_GACHA = (ProtoDataModel.PT_CS_REQ_PET_GACHA)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_PET_GACHA __PT_CS_REQ_PET_GACHA_2 = ProtoSerializer.Read(__PT_CS_REQ_PET_GACHA, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_PET_GACHA_2;
								continue;
								}
						// Field 172 has tag bytes 0xE2 0x0A. Between StartSubItem and EndSubItem,
						// any field numbers the PT_SC_RES_PET_GACHA reader meets belong to that
						// type's own numbering, not to this switch.
						case 172: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_PET_GACHA))) {
										ProtoDataModel.PT_SC_RES_PET_GACHA created = new ProtoDataModel.PT_SC_RES_PET_GACHA();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_PET_GACHA __PT_SC_RES_PET_GACHA = (ProtoDataModel.PT_SC_RES_PET_GACHA)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_PET_GACHA __PT_SC_RES_PET_GACHA_2 = ProtoSerializer.Read(__PT_SC_RES_PET_GACHA, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_PET_GACHA_2;
								continue;
								}
						// Field 173 has tag bytes 0xEA 0x0A. Merge is called only when an existing
						// object of another type must be carried over. A null razor is never
						// passed to Merge, because the condition requires razor to be non-null.
						case 173: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_PET_EQUIP))) {
										ProtoDataModel.PT_CS_REQ_PET_EQUIP created = new ProtoDataModel.PT_CS_REQ_PET_EQUIP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_PET_EQUIP __PT_CS_REQ_PET_EQUIP = (ProtoDataModel.PT_CS_REQ_PET_EQUIP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_PET_EQUIP __PT_CS_REQ_PET_EQUIP_2 = ProtoSerializer.Read(__PT_CS_REQ_PET_EQUIP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_PET_EQUIP_2;
								continue;
								}
						// Field 174 has tag bytes 0xF2 0x0A. After this case, razor is whatever
						// the PT_SC_RES_PET_EQUIP reader returned, and the loop header reads the
						// next tag at the outer level.
						case 174: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_PET_EQUIP))) {
										ProtoDataModel.PT_SC_RES_PET_EQUIP created = new ProtoDataModel.PT_SC_RES_PET_EQUIP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_PET_EQUIP __PT_SC_RES_PET_EQUIP = (ProtoDataModel.PT_SC_RES_PET_EQUIP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_PET_EQUIP __PT_SC_RES_PET_EQUIP_2 = ProtoSerializer.Read(__PT_SC_RES_PET_EQUIP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_PET_EQUIP_2;
								continue;
								}
						// Field 175 has tag bytes 0xFA 0x0A. As in every case, the swap happens
						// before StartSubItem, so the new PT_CS_REQ_PET_LEVEL_UP exists before any
						// of its own bytes are read.
						case 175: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP))) {
										ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP created = new ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP __PT_CS_REQ_PET_LEVEL_UP = (ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_PET_LEVEL_UP __PT_CS_REQ_PET_LEVEL_UP_2 = ProtoSerializer.Read(__PT_CS_REQ_PET_LEVEL_UP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_PET_LEVEL_UP_2;
								continue;
								}
						// Field 176 has tag bytes 0x82 0x0B. The next handled number is 181, so
						// 177 through 180 fall to the skip path.
						case 176: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_PET_LEVEL_UP))) {
										ProtoDataModel.PT_SC_RES_PET_LEVEL_UP created = new ProtoDataModel.PT_SC_RES_PET_LEVEL_UP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_PET_LEVEL_UP __PT_SC_RES_PET_LEVEL_UP = (ProtoDataModel.PT_SC_RES_PET_LEVEL_UP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_PET_LEVEL_UP __PT_SC_RES_PET_LEVEL_UP_2 = ProtoSerializer.Read(__PT_SC_RES_PET_LEVEL_UP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_PET_LEVEL_UP_2;
								continue;
								}
						// Field 181 has tag bytes 0xAA 0x0B. A stream that ends in the middle of
						// this sub-message makes the reader fail while reading it; the method has
						// no recovery for a truncated field.
						case 181: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP))) {
										ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP created = new ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP __PT_CS_REQ_ARTIFACT_LEVEL_UP = (ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_ARTIFACT_LEVEL_UP __PT_CS_REQ_ARTIFACT_LEVEL_UP_2 = ProtoSerializer.Read(__PT_CS_REQ_ARTIFACT_LEVEL_UP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_ARTIFACT_LEVEL_UP_2;
								continue;
								}
						// Field 182 has tag bytes 0xB2 0x0B. Only 182 and 185 lie between 181 and
						// 186 in the switch, so 183 and 184 are skipped.
						case 182: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP))) {
										ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP created = new ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP __PT_SC_RES_ARTIFACT_LEVEL_UP = (ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_ARTIFACT_LEVEL_UP __PT_SC_RES_ARTIFACT_LEVEL_UP_2 = ProtoSerializer.Read(__PT_SC_RES_ARTIFACT_LEVEL_UP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_ARTIFACT_LEVEL_UP_2;
								continue;
								}
						// Field 185 has tag bytes 0xCA 0x0B. For a caller that reuses one
						// PT_CS_REQ_ARTIFACT_EQUIP across several reads, the type test keeps that
						// object each time this field appears first.
						case 185: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP))) {
										ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP created = new ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP __PT_CS_REQ_ARTIFACT_EQUIP = (ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_ARTIFACT_EQUIP __PT_CS_REQ_ARTIFACT_EQUIP_2 = ProtoSerializer.Read(__PT_CS_REQ_ARTIFACT_EQUIP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_ARTIFACT_EQUIP_2;
								continue;
								}
						// Field 186 has tag bytes 0xD2 0x0B. Every case assigns razor from the
						// subtype reader, so a null returned here becomes the running value and is
						// caught by a later null check.
						case 186: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP))) {
										ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP created = new ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP __PT_SC_RES_ARTIFACT_EQUIP = (ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_ARTIFACT_EQUIP __PT_SC_RES_ARTIFACT_EQUIP_2 = ProtoSerializer.Read(__PT_SC_RES_ARTIFACT_EQUIP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_ARTIFACT_EQUIP_2;
								continue;
								}
						// Field 187 has tag bytes 0xDA 0x0B. The PT_CS_REQ_ARTIFACT_SLOT_OPEN
						// reader shares the reader's reference-tracking state with this method,
						// since both use the same source.
						case 187: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN))) {
										ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN created = new ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN __PT_CS_REQ_ARTIFACT_SLOT_OPEN = (ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_ARTIFACT_SLOT_OPEN __PT_CS_REQ_ARTIFACT_SLOT_OPEN_2 = ProtoSerializer.Read(__PT_CS_REQ_ARTIFACT_SLOT_OPEN, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_ARTIFACT_SLOT_OPEN_2;
								continue;
								}
						// Field 188 has tag bytes 0xE2 0x0B. The next handled number is 191, so
						// 189 and 190 are skipped.
						case 188: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN))) {
										ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN created = new ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN __PT_SC_RES_ARTIFACT_SLOT_OPEN = (ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_ARTIFACT_SLOT_OPEN __PT_SC_RES_ARTIFACT_SLOT_OPEN_2 = ProtoSerializer.Read(__PT_SC_RES_ARTIFACT_SLOT_OPEN, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_ARTIFACT_SLOT_OPEN_2;
								continue;
								}
						// Field 191 has tag bytes 0xFA 0x0B. Fields 191 and 192 hold different
						// derived types. A payload carrying both ends as whichever came last, and
						// the first one's data reaches it only through Merge.
						case 191: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_MONEY_INFO))) {
										ProtoDataModel.PT_CS_REQ_MONEY_INFO created = new ProtoDataModel.PT_CS_REQ_MONEY_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_MONEY_INFO __PT_CS_REQ_MONEY_INFO = (ProtoDataModel.PT_CS_REQ_MONEY_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_MONEY_INFO __PT_CS_REQ_MONEY_INFO_2 = ProtoSerializer.Read(__PT_CS_REQ_MONEY_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_MONEY_INFO_2;
								continue;
								}
						// Field 192 has tag bytes 0x82 0x0C, since 192 is a multiple of 16 and the
						// low three bits of the first byte hold the wire type 2.
						case 192: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_MONEY_INFO))) {
										ProtoDataModel.PT_SC_RES_MONEY_INFO created = new ProtoDataModel.PT_SC_RES_MONEY_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_MONEY_INFO __PT_SC_RES_MONEY_INFO = (ProtoDataModel.PT_SC_RES_MONEY_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_MONEY_INFO __PT_SC_RES_MONEY_INFO_2 = ProtoSerializer.Read(__PT_SC_RES_MONEY_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_MONEY_INFO_2;
								continue;
								}
						// Field 193 has tag bytes 0x8A 0x0C. This block is identical in shape to
						// the others. Editing one copy and not the rest changes the behaviour of
						// only field 193.
						case 193: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_CHARGE_SWORD))) {
										ProtoDataModel.PT_CS_REQ_CHARGE_SWORD created = new ProtoDataModel.PT_CS_REQ_CHARGE_SWORD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_CHARGE_SWORD __PT_CS_REQ_CHARGE_SWORD = (ProtoDataModel.PT_CS_REQ_CHARGE_SWORD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_CHARGE_SWORD __PT_CS_REQ_CHARGE_SWORD_2 = ProtoSerializer.Read(__PT_CS_REQ_CHARGE_SWORD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_CHARGE_SWORD_2;
								continue;
								}
						// Field 194 has tag bytes 0x92 0x0C. The local that holds the cast object
						// is passed to the reader by value, so the reader cannot change razor
						// itself; only the returned instance is assigned back.
						case 194: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHARGE_SWORD))) {
										ProtoDataModel.PT_SC_RES_CHARGE_SWORD created = new ProtoDataModel.PT_SC_RES_CHARGE_SWORD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHARGE_SWORD __PT_SC_RES_CHARGE_SWORD = (ProtoDataModel.PT_SC_RES_CHARGE_SWORD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHARGE_SWORD __PT_SC_RES_CHARGE_SWORD_2 = ProtoSerializer.Read(__PT_SC_RES_CHARGE_SWORD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHARGE_SWORD_2;
								continue;
								}
						// Field 195 has tag bytes 0x9A 0x0C. With fields 191, 195 in one payload,
						// a PT_CS_REQ_MONEY_INFO is created first and then replaced here by a
						// PT_CS_REQ_MONEY_CHARGING merged from it.
						case 195: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_MONEY_CHARGING))) {
										ProtoDataModel.PT_CS_REQ_MONEY_CHARGING created = new ProtoDataModel.PT_CS_REQ_MONEY_CHARGING();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_MONEY_CHARGING __PT_CS_REQ_MONEY_CHARGING = (ProtoDataModel.PT_CS_REQ_MONEY_CHARGING)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_MONEY_CHARGING __PT_CS_REQ_MONEY_CHARGING_2 = ProtoSerializer.Read(__PT_CS_REQ_MONEY_CHARGING, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_MONEY_CHARGING_2;
								continue;
								}
						// Field 196 has tag bytes 0xA2 0x0C. The next handled number is 201, so
						// 197 through 200 fall to the skip path.
						case 196: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_MONEY_CHARGING))) {
										ProtoDataModel.PT_SC_RES_MONEY_CHARGING created = new ProtoDataModel.PT_SC_RES_MONEY_CHARGING();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_MONEY_CHARGING __PT_SC_RES_MONEY_CHARGING = (ProtoDataModel.PT_SC_RES_MONEY_CHARGING)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_MONEY_CHARGING __PT_SC_RES_MONEY_CHARGING_2 = ProtoSerializer.Read(__PT_SC_RES_MONEY_CHARGING, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_MONEY_CHARGING_2;
								continue;
								}
						// Field 201 has tag bytes 0xCA 0x0C. Trace from an empty caller: razor is
						// null and the test fails, so the PT_CS_REQ_CHALLENGE_INFO reader is
						// called with null and its result is stored. If the stream then ends, the
						// final null check is skipped because razor is set.
						case 201: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO))) {
										ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO created = new ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO __PT_CS_REQ_CHALLENGE_INFO = (ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_CHALLENGE_INFO __PT_CS_REQ_CHALLENGE_INFO_2 = ProtoSerializer.Read(__PT_CS_REQ_CHALLENGE_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_CHALLENGE_INFO_2;
								continue;
								}
						// Field 202 has tag bytes 0xD2 0x0C. Creating the PT_SC_RES_CHALLENGE_INFO
						// with new calls its parameterless constructor, so that type must keep one
						// for this case to compile.
						case 202: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHALLENGE_INFO))) {
										ProtoDataModel.PT_SC_RES_CHALLENGE_INFO created = new ProtoDataModel.PT_SC_RES_CHALLENGE_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHALLENGE_INFO __PT_SC_RES_CHALLENGE_INFO = (ProtoDataModel.PT_SC_RES_CHALLENGE_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHALLENGE_INFO __PT_SC_RES_CHALLENGE_INFO_2 = ProtoSerializer.Read(__PT_SC_RES_CHALLENGE_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHALLENGE_INFO_2;
								continue;
								}
						// Field 203 has tag bytes 0xDA 0x0C. The sub-item bounds opened here cover
						// only this one field. A second 203 later in the payload opens new bounds
						// with a new token.
						case 203: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM))) {
										ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM created = new ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM __PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM = (ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM __PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM_2 = ProtoSerializer.Read(__PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_CHALLENGE_ACCEPT_CONFIRM_2;
								continue;
								}
						// Field 204 has tag bytes 0xE2 0x0C. Unknown fields placed before 204
						// create a PT_BASE, which this case then replaces through Merge. Unknown
						// fields after it leave the PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM in place
						// and are only skipped.
						case 204: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM))) {
										ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM created = new ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM __PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM = (ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM __PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM_2 = ProtoSerializer.Read(__PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHALLENGE_ACCEPT_CONFIRM_2;
								continue;
								}
						// Field 205 has tag bytes 0xEA 0x0C. The Merge result is cast to PT_BASE,
						// its declared type; the narrower cast to PT_CS_REQ_CHALLENGE_REWARD
						// happens just after the if block.
						case 205: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD))) {
										ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD created = new ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD __PT_CS_REQ_CHALLENGE_REWARD = (ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_CHALLENGE_REWARD __PT_CS_REQ_CHALLENGE_REWARD_2 = ProtoSerializer.Read(__PT_CS_REQ_CHALLENGE_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_CHALLENGE_REWARD_2;
								continue;
								}
						// Field 206 has tag bytes 0xF2 0x0C. Each case ends in continue, so the
						// code after the switch is reached only for numbers that match no case.
						case 206: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD))) {
										ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD created = new ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD __PT_SC_RES_CHALLENGE_REWARD = (ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHALLENGE_REWARD __PT_SC_RES_CHALLENGE_REWARD_2 = ProtoSerializer.Read(__PT_SC_RES_CHALLENGE_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHALLENGE_REWARD_2;
								continue;
								}
						// Field 207 has tag bytes 0xFA 0x0C. A group-encoded 207 field is also
						// accepted by StartSubItem. In that case the sub-item ends at the matching
						// end-group marker instead of after a byte count.
						case 207: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST))) {
										ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST created = new ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST __PT_CS_REQ_CHALLENGE_BOAST = (ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_CHALLENGE_BOAST __PT_CS_REQ_CHALLENGE_BOAST_2 = ProtoSerializer.Read(__PT_CS_REQ_CHALLENGE_BOAST, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_CHALLENGE_BOAST_2;
								continue;
								}
						// Field 208 has tag bytes 0x82 0x0D. The next handled number is 211, so
						// 209 and 210 are skipped.
						case 208: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST))) {
										ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST created = new ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST __PT_SC_RES_CHALLENGE_BOAST = (ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHALLENGE_BOAST __PT_SC_RES_CHALLENGE_BOAST_2 = ProtoSerializer.Read(__PT_SC_RES_CHALLENGE_BOAST, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHALLENGE_BOAST_2;
								continue;
								}
						// Field 211 has tag bytes 0x9A 0x0D. When razor is already a
						// PT_CS_REQ_DAILYBOX_OPEN, neither NoteObject nor Merge runs. The case
						// then costs only the type test, the sub-item bracket and the subtype
						// read.
						case 211: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN))) {
										ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN created = new ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN __PT_CS_REQ_DAILYBOX_OPEN = (ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_DAILYBOX_OPEN __PT_CS_REQ_DAILYBOX_OPEN_2 = ProtoSerializer.Read(__PT_CS_REQ_DAILYBOX_OPEN, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_DAILYBOX_OPEN_2;
								continue;
								}
						// Field 212 has tag bytes 0xA2 0x0D. The new PT_SC_RES_DAILYBOX_OPEN is
						// registered before Merge fills it, so the reader's list of objects holds
						// the new instance rather than the one being replaced.
						case 212: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN))) {
										ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN created = new ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN __PT_SC_RES_DAILYBOX_OPEN = (ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_DAILYBOX_OPEN __PT_SC_RES_DAILYBOX_OPEN_2 = ProtoSerializer.Read(__PT_SC_RES_DAILYBOX_OPEN, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_DAILYBOX_OPEN_2;
								continue;
								}
						// Field 213 has tag bytes 0xAA 0x0D. After Merge, razor no longer refers
						// to the previous object. Anything the previous object kept outside the
						// fields that Merge carries over is lost.
						case 213: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO))) {
										ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO created = new ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO __PT_CS_REQ_DAILYBOX_INFO = (ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_DAILYBOX_INFO __PT_CS_REQ_DAILYBOX_INFO_2 = ProtoSerializer.Read(__PT_CS_REQ_DAILYBOX_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_DAILYBOX_INFO_2;
								continue;
								}
						// Field 214 has tag bytes 0xB2 0x0D. The method is static, so it keeps no
						// state between calls; everything it needs comes in through razor and
						// source.
						case 214: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_DAILYBOX_INFO))) {
										ProtoDataModel.PT_SC_RES_DAILYBOX_INFO created = new ProtoDataModel.PT_SC_RES_DAILYBOX_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_DAILYBOX_INFO __PT_SC_RES_DAILYBOX_INFO = (ProtoDataModel.PT_SC_RES_DAILYBOX_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_DAILYBOX_INFO __PT_SC_RES_DAILYBOX_INFO_2 = ProtoSerializer.Read(__PT_SC_RES_DAILYBOX_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_DAILYBOX_INFO_2;
								continue;
								}
						// Field 215 has tag bytes 0xBA 0x0D. Fields 215 and 216 share a stem but
						// are different classes. A 216 after 215 therefore takes the swap path,
						// not the reuse path.
						case 215: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD))) {
										ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD created = new ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD();
										ProtoReader.NoteObject(created, source);
										// Merge here carries over the earlier object's data and
										// returns the new PT_CS_REQ_DAILY_DAIMOND_REWARD, which is
										// why its result, not created, is assigned to razor.
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD __PT_CS_REQ_DAILY_DAIMOND_REWARD = (ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_DAILY_DAIMOND_REWARD __PT_CS_REQ_DAILY_DAIMOND_REWARD_2 = ProtoSerializer.Read(__PT_CS_REQ_DAILY_DAIMOND_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_DAILY_DAIMOND_REWARD_2;
								continue;
								}
						// Field 216 has tag bytes 0xC2 0x0D. The next handled number is 221, so
						// 217 through 220 fall to the skip path.
						case 216: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD))) {
										ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD created = new ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD __PT_SC_RES_DAILY_DAIMOND_REWARD = (ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_DAILY_DAIMOND_REWARD __PT_SC_RES_DAILY_DAIMOND_REWARD_2 = ProtoSerializer.Read(__PT_SC_RES_DAILY_DAIMOND_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_DAILY_DAIMOND_REWARD_2;
								continue;
								}
						// Field 221 has tag bytes 0xEA 0x0D. If the caller's reader already sits
						// inside a sub-item, this method reads only up to that sub-item's end,
						// because ReadFieldHeader reports 0 there.
						case 221: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_TUTORIAL_NEXT_STEP))) {
										ProtoDataModel.PT_CS_REQ_TUTORIAL_NEXT_STEP created = new ProtoDataModel.PT_CS_REQ_TUTORIAL_NEXT_STEP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_TUTORIAL_NEXT_STEP __PT_CS_REQ_TUTORIAL_NEXT_STEP = (ProtoDataModel.PT_CS_REQ_TUTORIAL_NEXT_STEP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_TUTORIAL_NEXT_STEP __PT_CS_REQ_TUTORIAL_NEXT_STEP_2 = ProtoSerializer.Read(__PT_CS_REQ_TUTORIAL_NEXT_STEP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_TUTORIAL_NEXT_STEP_2;
								continue;
								}
						// Field 222 has tag bytes 0xF2 0x0D. The next handled number is 231, so
						// 223 through 230 are skipped.
						case 222: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_TUTORIAL_NEXT_STEP))) {
										ProtoDataModel.PT_SC_RES_TUTORIAL_NEXT_STEP created = new ProtoDataModel.PT_SC_RES_TUTORIAL_NEXT_STEP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_TUTORIAL_NEXT_STEP __PT_SC_RES_TUTORIAL_NEXT_STEP = (ProtoDataModel.PT_SC_RES_TUTORIAL_NEXT_STEP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_TUTORIAL_NEXT_STEP __PT_SC_RES_TUTORIAL_NEXT_STEP_2 = ProtoSerializer.Read(__PT_SC_RES_TUTORIAL_NEXT_STEP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_TUTORIAL_NEXT_STEP_2;
								continue;
								}
						// Field 231 has tag bytes 0xBA 0x0E. The cast to PT_CS_REQ_POST_BOX_INFO
						// and the call to its reader use compile-time types, so the overload
						// chosen is fixed per case and does not depend on razor's runtime type.
						case 231: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_POST_BOX_INFO))) {
										ProtoDataModel.PT_CS_REQ_POST_BOX_INFO created = new ProtoDataModel.PT_CS_REQ_POST_BOX_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_POST_BOX_INFO __PT_CS_REQ_POST_BOX_INFO = (ProtoDataModel.PT_CS_REQ_POST_BOX_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_POST_BOX_INFO __PT_CS_REQ_POST_BOX_INFO_2 = ProtoSerializer.Read(__PT_CS_REQ_POST_BOX_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_POST_BOX_INFO_2;
								continue;
								}
						// Field 232 has tag bytes 0xC2 0x0E. A payload with 231, 232, 231 ends as
						// a PT_CS_REQ_POST_BOX_INFO. That is a new instance built by Merge, not
						// the one created for the first 231.
						case 232: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_POST_BOX_INFO))) {
										ProtoDataModel.PT_SC_RES_POST_BOX_INFO created = new ProtoDataModel.PT_SC_RES_POST_BOX_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_POST_BOX_INFO __PT_SC_RES_POST_BOX_INFO = (ProtoDataModel.PT_SC_RES_POST_BOX_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_POST_BOX_INFO __PT_SC_RES_POST_BOX_INFO_2 = ProtoSerializer.Read(__PT_SC_RES_POST_BOX_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_POST_BOX_INFO_2;
								continue;
								}
						// Field 233 has tag bytes 0xCA 0x0E. When razor is null the code never
						// calls NoteObject for this field. Registering the object is then left to
						// whatever the PT_CS_REQ_POST_BOX_CONFIRM reader does with its null
						// argument.
						case 233: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_POST_BOX_CONFIRM))) {
										ProtoDataModel.PT_CS_REQ_POST_BOX_CONFIRM created = new ProtoDataModel.PT_CS_REQ_POST_BOX_CONFIRM();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_POST_BOX_CONFIRM __PT_CS_REQ_POST_BOX_CONFIRM = (ProtoDataModel.PT_CS_REQ_POST_BOX_CONFIRM)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_POST_BOX_CONFIRM __PT_CS_REQ_POST_BOX_CONFIRM_2 = ProtoSerializer.Read(__PT_CS_REQ_POST_BOX_CONFIRM, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_POST_BOX_CONFIRM_2;
								continue;
								}
						// Field 234 has tag bytes 0xD2 0x0E. The block touches only razor and
						// source, so a change to it cannot affect other cases except through the
						// instance it leaves in razor.
						case 234: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_POST_BOX_CONFIRM))) {
										ProtoDataModel.PT_SC_RES_POST_BOX_CONFIRM created = new ProtoDataModel.PT_SC_RES_POST_BOX_CONFIRM();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_POST_BOX_CONFIRM __PT_SC_RES_POST_BOX_CONFIRM = (ProtoDataModel.PT_SC_RES_POST_BOX_CONFIRM)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_POST_BOX_CONFIRM __PT_SC_RES_POST_BOX_CONFIRM_2 = ProtoSerializer.Read(__PT_SC_RES_POST_BOX_CONFIRM, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_POST_BOX_CONFIRM_2;
								continue;
								}
						// Field 235 has tag bytes 0xDA 0x0E. EndSubItem also returns the reader to
						// the outer message's remaining length. Fields after 235 are then counted
						// against the PT_BASE payload again.
						case 235: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_MAIL_SEND))) {
										ProtoDataModel.PT_CS_REQ_MAIL_SEND created = new ProtoDataModel.PT_CS_REQ_MAIL_SEND();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_MAIL_SEND __PT_CS_REQ_MAIL_SEND = (ProtoDataModel.PT_CS_REQ_MAIL_SEND)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_MAIL_SEND __PT_CS_REQ_MAIL_SEND_2 = ProtoSerializer.Read(__PT_CS_REQ_MAIL_SEND, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_MAIL_SEND_2;
								continue;
								}
						// Field 236 has tag bytes 0xE2 0x0E. If the subtype reader stops early,
						// EndSubItem throws instead of silently skipping the rest; a partly read
						// PT_SC_RES_MAIL_SEND is never returned.
						case 236: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_MAIL_SEND))) {
										ProtoDataModel.PT_SC_RES_MAIL_SEND created = new ProtoDataModel.PT_SC_RES_MAIL_SEND();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_MAIL_SEND __PT_SC_RES_MAIL_SEND = (ProtoDataModel.PT_SC_RES_MAIL_SEND)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_MAIL_SEND __PT_SC_RES_MAIL_SEND_2 = ProtoSerializer.Read(__PT_SC_RES_MAIL_SEND, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_MAIL_SEND_2;
								continue;
								}
						// Field 237 has tag bytes 0xEA 0x0E. The is test is evaluated against
						// razor's current runtime type, which may have been set by any earlier
						// case in this loop or by the caller.
						case 237: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_MAIL_RECEIVE))) {
										ProtoDataModel.PT_CS_REQ_MAIL_RECEIVE created = new ProtoDataModel.PT_CS_REQ_MAIL_RECEIVE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_MAIL_RECEIVE __PT_CS_REQ_MAIL_RECEIVE = (ProtoDataModel.PT_CS_REQ_MAIL_RECEIVE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_MAIL_RECEIVE __PT_CS_REQ_MAIL_RECEIVE_2 = ProtoSerializer.Read(__PT_CS_REQ_MAIL_RECEIVE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_MAIL_RECEIVE_2;
								continue;
								}
						// Field 238 has tag bytes 0xF2 0x0E. The next handled number is 251, so
						// 239 through 250 are skipped.
						case 238: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_MAIL_RECEIVE))) {
										ProtoDataModel.PT_SC_RES_MAIL_RECEIVE created = new ProtoDataModel.PT_SC_RES_MAIL_RECEIVE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_MAIL_RECEIVE __PT_SC_RES_MAIL_RECEIVE = (ProtoDataModel.PT_SC_RES_MAIL_RECEIVE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_MAIL_RECEIVE __PT_SC_RES_MAIL_RECEIVE_2 = ProtoSerializer.Read(__PT_SC_RES_MAIL_RECEIVE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_MAIL_RECEIVE_2;
								continue;
								}
						// Field 251 has tag bytes 0xDA 0x0F. A PT_CS_REQ_FRIEND_INFO returned by
						// its reader is used as-is; this method does not check it for null before
						// storing it.
						case 251: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_FRIEND_INFO))) {
										ProtoDataModel.PT_CS_REQ_FRIEND_INFO created = new ProtoDataModel.PT_CS_REQ_FRIEND_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_FRIEND_INFO __PT_CS_REQ_FRIEND_INFO = (ProtoDataModel.PT_CS_REQ_FRIEND_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_FRIEND_INFO __PT_CS_REQ_FRIEND_INFO_2 = ProtoSerializer.Read(__PT_CS_REQ_FRIEND_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_FRIEND_INFO_2;
								continue;
								}
						// Field 252 has tag bytes 0xE2 0x0F. The tag alone already tells the type,
						// so the sub-message needs no type marker of its own inside it.
						case 252: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_FRIEND_INFO))) {
										ProtoDataModel.PT_SC_RES_FRIEND_INFO created = new ProtoDataModel.PT_SC_RES_FRIEND_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_FRIEND_INFO __PT_SC_RES_FRIEND_INFO = (ProtoDataModel.PT_SC_RES_FRIEND_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_FRIEND_INFO __PT_SC_RES_FRIEND_INFO_2 = ProtoSerializer.Read(__PT_SC_RES_FRIEND_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_FRIEND_INFO_2;
								continue;
								}
						// Field 253 has tag bytes 0xEA 0x0F. Two consecutive 253 fields reuse one
						// PT_CS_REQ_FRIEND_ADD but open two separate sub-items, each read to its
						// own end.
						case 253: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_FRIEND_ADD))) {
										ProtoDataModel.PT_CS_REQ_FRIEND_ADD created = new ProtoDataModel.PT_CS_REQ_FRIEND_ADD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_FRIEND_ADD __PT_CS_REQ_FRIEND_ADD = (ProtoDataModel.PT_CS_REQ_FRIEND_ADD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_FRIEND_ADD __PT_CS_REQ_FRIEND_ADD_2 = ProtoSerializer.Read(__PT_CS_REQ_FRIEND_ADD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_FRIEND_ADD_2;
								continue;
								}
						// Field 254 has tag bytes 0xF2 0x0F. The condition needs both a non-null
						// razor and a type mismatch; only then are new, NoteObject and Merge run.
						case 254: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_FRIEND_ADD))) {
										ProtoDataModel.PT_SC_RES_FRIEND_ADD created = new ProtoDataModel.PT_SC_RES_FRIEND_ADD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_FRIEND_ADD __PT_SC_RES_FRIEND_ADD = (ProtoDataModel.PT_SC_RES_FRIEND_ADD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_FRIEND_ADD __PT_SC_RES_FRIEND_ADD_2 = ProtoSerializer.Read(__PT_SC_RES_FRIEND_ADD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_FRIEND_ADD_2;
								continue;
								}
						// Field 255 has tag bytes 0xFA 0x0F, the last length-prefixed tag whose
						// second byte is 0x0F.
						case 255: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_FRIEND_DELETE))) {
										ProtoDataModel.PT_CS_REQ_FRIEND_DELETE created = new ProtoDataModel.PT_CS_REQ_FRIEND_DELETE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_FRIEND_DELETE __PT_CS_REQ_FRIEND_DELETE = (ProtoDataModel.PT_CS_REQ_FRIEND_DELETE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_FRIEND_DELETE __PT_CS_REQ_FRIEND_DELETE_2 = ProtoSerializer.Read(__PT_CS_REQ_FRIEND_DELETE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_FRIEND_DELETE_2;
								continue;
								}
						// Field 256 has tag bytes 0x82 0x10. Since 256 = 16 * 16, the first byte
						// carries only the wire type and the continuation bit, and the second byte
						// is 16.
						case 256: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_FRIEND_DELETE))) {
										ProtoDataModel.PT_SC_RES_FRIEND_DELETE created = new ProtoDataModel.PT_SC_RES_FRIEND_DELETE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_FRIEND_DELETE __PT_SC_RES_FRIEND_DELETE = (ProtoDataModel.PT_SC_RES_FRIEND_DELETE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_FRIEND_DELETE __PT_SC_RES_FRIEND_DELETE_2 = ProtoSerializer.Read(__PT_SC_RES_FRIEND_DELETE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_FRIEND_DELETE_2;
								continue;
								}
						// Field 257 has tag bytes 0x8A 0x10. A payload carrying 257 and then an
						// unlisted 265 keeps the PT_CS_REQ_RECOMMAND_FRIEND. The 265 field is only
						// skipped, because razor is not null when the fallback check runs.
						case 257: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_RECOMMAND_FRIEND))) {
										ProtoDataModel.PT_CS_REQ_RECOMMAND_FRIEND created = new ProtoDataModel.PT_CS_REQ_RECOMMAND_FRIEND();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_RECOMMAND_FRIEND __PT_CS_REQ_RECOMMAND_FRIEND = (ProtoDataModel.PT_CS_REQ_RECOMMAND_FRIEND)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_RECOMMAND_FRIEND __PT_CS_REQ_RECOMMAND_FRIEND_2 = ProtoSerializer.Read(__PT_CS_REQ_RECOMMAND_FRIEND, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_RECOMMAND_FRIEND_2;
								continue;
								}
						// Field 258 has tag bytes 0x92 0x10. For any case, razor after the block
						// refers to the PT_SC_RES_RECOMMAND_FRIEND reader's result, and the
						// intermediate cast local is not used again.
						case 258: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_RECOMMAND_FRIEND))) {
										ProtoDataModel.PT_SC_RES_RECOMMAND_FRIEND created = new ProtoDataModel.PT_SC_RES_RECOMMAND_FRIEND();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_RECOMMAND_FRIEND __PT_SC_RES_RECOMMAND_FRIEND = (ProtoDataModel.PT_SC_RES_RECOMMAND_FRIEND)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_RECOMMAND_FRIEND __PT_SC_RES_RECOMMAND_FRIEND_2 = ProtoSerializer.Read(__PT_SC_RES_RECOMMAND_FRIEND, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_RECOMMAND_FRIEND_2;
								continue;
								}
						// Field 259 has tag bytes 0x9A 0x10. The reader keeps its position across
						// the swap, so Merge must not consume bytes belonging to this field's
						// sub-message. The sub-item is only opened after Merge returns.
						case 259: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_FRIEND_REQUEST_HELP))) {
										ProtoDataModel.PT_CS_REQ_FRIEND_REQUEST_HELP created = new ProtoDataModel.PT_CS_REQ_FRIEND_REQUEST_HELP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_FRIEND_REQUEST_HELP __PT_CS_REQ_FRIEND_REQUEST_HELP = (ProtoDataModel.PT_CS_REQ_FRIEND_REQUEST_HELP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_FRIEND_REQUEST_HELP __PT_CS_REQ_FRIEND_REQUEST_HELP_2 = ProtoSerializer.Read(__PT_CS_REQ_FRIEND_REQUEST_HELP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_FRIEND_REQUEST_HELP_2;
								continue;
								}
						// Field 260 has tag bytes 0xA2 0x10. A later field for a different type
						// can replace the PT_SC_RES_FRIEND_REQUEST_HELP built here, and Merge then
						// starts from that object.
						case 260: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_FRIEND_REQUEST_HELP))) {
										ProtoDataModel.PT_SC_RES_FRIEND_REQUEST_HELP created = new ProtoDataModel.PT_SC_RES_FRIEND_REQUEST_HELP();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_FRIEND_REQUEST_HELP __PT_SC_RES_FRIEND_REQUEST_HELP = (ProtoDataModel.PT_SC_RES_FRIEND_REQUEST_HELP)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_FRIEND_REQUEST_HELP __PT_SC_RES_FRIEND_REQUEST_HELP_2 = ProtoSerializer.Read(__PT_SC_RES_FRIEND_REQUEST_HELP, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_FRIEND_REQUEST_HELP_2;
								continue;
								}
						// Field 261 has tag bytes 0xAA 0x10. With fields 261 then 262 in one
						// payload, only a PT_SC_RES_FRIEND_DETAIL comes back, built by Merge from
						// the PT_CS_REQ_FRIEND_DETAIL.
						case 261: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_FRIEND_DETAIL))) {
										ProtoDataModel.PT_CS_REQ_FRIEND_DETAIL created = new ProtoDataModel.PT_CS_REQ_FRIEND_DETAIL();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_FRIEND_DETAIL __PT_CS_REQ_FRIEND_DETAIL = (ProtoDataModel.PT_CS_REQ_FRIEND_DETAIL)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_FRIEND_DETAIL __PT_CS_REQ_FRIEND_DETAIL_2 = ProtoSerializer.Read(__PT_CS_REQ_FRIEND_DETAIL, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_FRIEND_DETAIL_2;
								continue;
								}
						// Field 262 has tag bytes 0xB2 0x10. If razor holds a subclass of
						// PT_SC_RES_FRIEND_DETAIL, that subclass instance is passed on unchanged,
						// and the base overload for PT_SC_RES_FRIEND_DETAIL is still the one
						// called.
						case 262: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_FRIEND_DETAIL))) {
										ProtoDataModel.PT_SC_RES_FRIEND_DETAIL created = new ProtoDataModel.PT_SC_RES_FRIEND_DETAIL();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_FRIEND_DETAIL __PT_SC_RES_FRIEND_DETAIL = (ProtoDataModel.PT_SC_RES_FRIEND_DETAIL)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_FRIEND_DETAIL __PT_SC_RES_FRIEND_DETAIL_2 = ProtoSerializer.Read(__PT_SC_RES_FRIEND_DETAIL, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_FRIEND_DETAIL_2;
								continue;
								}
						// Field 263 has tag bytes 0xBA 0x10. Throwing from StartSubItem on a bad
						// wire type happens after the swap, so the reader may already have
						// registered a new PT_CS_REQ_FRIEND_FIND_AND_ADD when the exception
						// leaves.
						case 263: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD))) {
										ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD created = new ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD __PT_CS_REQ_FRIEND_FIND_AND_ADD = (ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_FRIEND_FIND_AND_ADD __PT_CS_REQ_FRIEND_FIND_AND_ADD_2 = ProtoSerializer.Read(__PT_CS_REQ_FRIEND_FIND_AND_ADD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_FRIEND_FIND_AND_ADD_2;
								continue;
								}
						// Field 264 has tag bytes 0xC2 0x10. The next handled number is 271, so
						// 265 through 270 fall to the skip path.
						case 264: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD))) {
										ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD created = new ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD __PT_SC_RES_FRIEND_FIND_AND_ADD = (ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_FRIEND_FIND_AND_ADD __PT_SC_RES_FRIEND_FIND_AND_ADD_2 = ProtoSerializer.Read(__PT_SC_RES_FRIEND_FIND_AND_ADD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_FRIEND_FIND_AND_ADD_2;
								continue;
								}
						// Field 271 has tag bytes 0xFA 0x10. Fields below 2048 all cost two tag
						// bytes here; the field number does not change how the sub-message body is
						// read.
						case 271: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS))) {
										ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS created = new ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS __PT_CS_REQ_BUY_SHOP_GOODS = (ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_BUY_SHOP_GOODS __PT_CS_REQ_BUY_SHOP_GOODS_2 = ProtoSerializer.Read(__PT_CS_REQ_BUY_SHOP_GOODS, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_BUY_SHOP_GOODS_2;
								continue;
								}
						// Field 272 has tag bytes 0x82 0x11. The next handled number is 281, so
						// 273 through 280 are skipped.
						case 272: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS))) {
										ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS created = new ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS __PT_SC_RES_BUY_SHOP_GOODS = (ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_BUY_SHOP_GOODS __PT_SC_RES_BUY_SHOP_GOODS_2 = ProtoSerializer.Read(__PT_SC_RES_BUY_SHOP_GOODS, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_BUY_SHOP_GOODS_2;
								continue;
								}
						// Field 281 has tag bytes 0xCA 0x11. The case is reached through an exact
						// match on the header number, so field 2810 or 28 never lands here.
						case 281: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_IN_APP_BILLING))) {
										ProtoDataModel.PT_CS_REQ_IN_APP_BILLING created = new ProtoDataModel.PT_CS_REQ_IN_APP_BILLING();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_IN_APP_BILLING __PT_CS_REQ_IN_APP_BILLING = (ProtoDataModel.PT_CS_REQ_IN_APP_BILLING)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_IN_APP_BILLING __PT_CS_REQ_IN_APP_BILLING_2 = ProtoSerializer.Read(__PT_CS_REQ_IN_APP_BILLING, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_IN_APP_BILLING_2;
								continue;
								}
						// Field 282 has tag bytes 0xD2 0x11. The next handled number is 291, so
						// 283 through 290 are skipped.
						case 282: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_IN_APP_BILLING))) {
										ProtoDataModel.PT_SC_RES_IN_APP_BILLING created = new ProtoDataModel.PT_SC_RES_IN_APP_BILLING();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_IN_APP_BILLING __PT_SC_RES_IN_APP_BILLING = (ProtoDataModel.PT_SC_RES_IN_APP_BILLING)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_IN_APP_BILLING __PT_SC_RES_IN_APP_BILLING_2 = ProtoSerializer.Read(__PT_SC_RES_IN_APP_BILLING, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_IN_APP_BILLING_2;
								continue;
								}
						// Field 291 has tag bytes 0x9A 0x12. Fields 291 and 4011 lead to different
						// types, PT_CS_REQ_EVENT_INFO and PT_TS_REQ_EVENT_INFO. Neither passes the
						// other's is test unless one derives from the other, so a payload with
						// both swaps once.
						case 291: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_EVENT_INFO))) {
										ProtoDataModel.PT_CS_REQ_EVENT_INFO created = new ProtoDataModel.PT_CS_REQ_EVENT_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_EVENT_INFO __PT_CS_REQ_EVENT_INFO = (ProtoDataModel.PT_CS_REQ_EVENT_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_EVENT_INFO __PT_CS_REQ_EVENT_INFO_2 = ProtoSerializer.Read(__PT_CS_REQ_EVENT_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_EVENT_INFO_2;
								continue;
								}
						// Field 292 has tag bytes 0xA2 0x12. The next handled number is 301, so
						// 293 through 300 are skipped.
						case 292: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_EVENT_INFO))) {
										ProtoDataModel.PT_SC_RES_EVENT_INFO created = new ProtoDataModel.PT_SC_RES_EVENT_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_EVENT_INFO __PT_SC_RES_EVENT_INFO = (ProtoDataModel.PT_SC_RES_EVENT_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_EVENT_INFO __PT_SC_RES_EVENT_INFO_2 = ProtoSerializer.Read(__PT_SC_RES_EVENT_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_EVENT_INFO_2;
								continue;
								}
						// Field 301 has tag bytes 0xEA 0x12. A PT_CS_REQ_REVIEW_REWARD created
						// here is passed to its reader already registered, so two registrations of
						// the same object do not happen within this case.
						case 301: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_REVIEW_REWARD))) {
										ProtoDataModel.PT_CS_REQ_REVIEW_REWARD created = new ProtoDataModel.PT_CS_REQ_REVIEW_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_REVIEW_REWARD __PT_CS_REQ_REVIEW_REWARD = (ProtoDataModel.PT_CS_REQ_REVIEW_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_REVIEW_REWARD __PT_CS_REQ_REVIEW_REWARD_2 = ProtoSerializer.Read(__PT_CS_REQ_REVIEW_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_REVIEW_REWARD_2;
								continue;
								}
						// Field 302 has tag bytes 0xF2 0x12. The next handled number is 311, so
						// 303 through 310 are skipped.
						case 302: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_REVIEW_REWARD))) {
										ProtoDataModel.PT_SC_RES_REVIEW_REWARD created = new ProtoDataModel.PT_SC_RES_REVIEW_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_REVIEW_REWARD __PT_SC_RES_REVIEW_REWARD = (ProtoDataModel.PT_SC_RES_REVIEW_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_REVIEW_REWARD __PT_SC_RES_REVIEW_REWARD_2 = ProtoSerializer.Read(__PT_SC_RES_REVIEW_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_REVIEW_REWARD_2;
								continue;
								}
						// Field 311 has tag bytes 0xBA 0x13. When the payload also carries a 312
						// field, the PT_CS_REQ_TREASURE_GACHA from this case is the source that
						// Merge reads for the PT_SC_RES_TREASURE_GACHA.
						case 311: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_TREASURE_GACHA))) {
										ProtoDataModel.PT_CS_REQ_TREASURE_GACHA created = new ProtoDataModel.PT_CS_REQ_TREASURE_GACHA();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_TREASURE_GACHA __PT_CS_REQ_TREASURE_GACHA = (ProtoDataModel.PT_CS_REQ_TREASURE_GACHA)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_TREASURE_GACHA __PT_CS_REQ_TREASURE_GACHA_2 = ProtoSerializer.Read(__PT_CS_REQ_TREASURE_GACHA, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_TREASURE_GACHA_2;
								continue;
								}
						// Field 312 has tag bytes 0xC2 0x13. The next handled number is 401, so
						// every field from 313 through 400 is skipped with its content.
						case 312: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_TREASURE_GACHA))) {
										ProtoDataModel.PT_SC_RES_TREASURE_GACHA created = new ProtoDataModel.PT_SC_RES_TREASURE_GACHA();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_TREASURE_GACHA __PT_SC_RES_TREASURE_GACHA = (ProtoDataModel.PT_SC_RES_TREASURE_GACHA)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_TREASURE_GACHA __PT_SC_RES_TREASURE_GACHA_2 = ProtoSerializer.Read(__PT_SC_RES_TREASURE_GACHA, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_TREASURE_GACHA_2;
								continue;
								}
						// Field 401 written length-prefixed has the tag value 3210. 3210 & 127 =
						// 10 gives 0x8A with the continuation bit, and 3210 >> 7 = 25 gives 0x19.
						case 401: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_ATTENDANCE))) {
										ProtoDataModel.PT_CS_REQ_ATTENDANCE created = new ProtoDataModel.PT_CS_REQ_ATTENDANCE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_ATTENDANCE __PT_CS_REQ_ATTENDANCE = (ProtoDataModel.PT_CS_REQ_ATTENDANCE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_ATTENDANCE __PT_CS_REQ_ATTENDANCE_2 = ProtoSerializer.Read(__PT_CS_REQ_ATTENDANCE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_ATTENDANCE_2;
								continue;
								}
						// Field 402 has tag bytes 0x92 0x19. StartSubItem reads the length of the
						// PT_SC_RES_ATTENDANCE payload. A length that runs past the end of the
						// data makes the reader fail rather than return a short object.
						case 402: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_ATTENDANCE))) {
										ProtoDataModel.PT_SC_RES_ATTENDANCE created = new ProtoDataModel.PT_SC_RES_ATTENDANCE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_ATTENDANCE __PT_SC_RES_ATTENDANCE = (ProtoDataModel.PT_SC_RES_ATTENDANCE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_ATTENDANCE __PT_SC_RES_ATTENDANCE_2 = ProtoSerializer.Read(__PT_SC_RES_ATTENDANCE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_ATTENDANCE_2;
								continue;
								}
						// Field 403 has tag bytes 0x9A 0x19. Every handled field number is
						// positive, which fits the loop condition: only a header above 0 reaches
						// the switch at all.
						case 403: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD))) {
										ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD created = new ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD __PT_CS_REQ_ATTENDANCE_REWARD = (ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_ATTENDANCE_REWARD __PT_CS_REQ_ATTENDANCE_REWARD_2 = ProtoSerializer.Read(__PT_CS_REQ_ATTENDANCE_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_ATTENDANCE_REWARD_2;
								continue;
								}
						// Field 404 has tag bytes 0xA2 0x19. The next handled number is 411, so
						// 405 through 410 are skipped.
						case 404: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD))) {
										ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD created = new ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD __PT_SC_RES_ATTENDANCE_REWARD = (ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_ATTENDANCE_REWARD __PT_SC_RES_ATTENDANCE_REWARD_2 = ProtoSerializer.Read(__PT_SC_RES_ATTENDANCE_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_ATTENDANCE_REWARD_2;
								continue;
								}
						// Field 411 has tag bytes 0xDA 0x19. The PT_CS_REQ_DAILY_MISSION_INFO
						// reader runs with the narrowed limit set by StartSubItem, so this
						// method's own loop does not see its inner field headers.
						case 411: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO))) {
										ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO created = new ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO __PT_CS_REQ_DAILY_MISSION_INFO = (ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_DAILY_MISSION_INFO __PT_CS_REQ_DAILY_MISSION_INFO_2 = ProtoSerializer.Read(__PT_CS_REQ_DAILY_MISSION_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_DAILY_MISSION_INFO_2;
								continue;
								}
						// Field 412 has tag bytes 0xE2 0x19. The block has no side effects outside
						// razor and the reader, so running it twice for two 412 fields differs
						// from once only in what the reader takes in.
						case 412: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO))) {
										ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO created = new ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO __PT_SC_RES_DAILY_MISSION_INFO = (ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_DAILY_MISSION_INFO __PT_SC_RES_DAILY_MISSION_INFO_2 = ProtoSerializer.Read(__PT_SC_RES_DAILY_MISSION_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_DAILY_MISSION_INFO_2;
								continue;
								}
						// Field 413 has tag bytes 0xEA 0x19. If razor is a PT_BASE left by unknown
						// fields, this case replaces it; the PT_BASE then reaches the caller only
						// through the data Merge carried over.
						case 413: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD))) {
										ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD created = new ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD __PT_CS_REQ_DAILY_MISSION_REWARD = (ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_DAILY_MISSION_REWARD __PT_CS_REQ_DAILY_MISSION_REWARD_2 = ProtoSerializer.Read(__PT_CS_REQ_DAILY_MISSION_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_DAILY_MISSION_REWARD_2;
								continue;
								}
						// Field 414 has tag bytes 0xF2 0x19. The next handled number is 431, so
						// 415 through 430 fall to the skip path.
						case 414: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD))) {
										ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD created = new ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD __PT_SC_RES_DAILY_MISSION_REWARD = (ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_DAILY_MISSION_REWARD __PT_SC_RES_DAILY_MISSION_REWARD_2 = ProtoSerializer.Read(__PT_SC_RES_DAILY_MISSION_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_DAILY_MISSION_REWARD_2;
								continue;
								}
						// Field 431 has tag bytes 0xFA 0x1A. The ordering of cases follows the
						// field numbers, but C# evaluates a switch by value, so moving this block
						// elsewhere in the switch would not change behaviour.
						case 431: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_RCMD_INFO))) {
										ProtoDataModel.PT_CS_REQ_RCMD_INFO created = new ProtoDataModel.PT_CS_REQ_RCMD_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_RCMD_INFO __PT_CS_REQ_RCMD_INFO = (ProtoDataModel.PT_CS_REQ_RCMD_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_RCMD_INFO __PT_CS_REQ_RCMD_INFO_2 = ProtoSerializer.Read(__PT_CS_REQ_RCMD_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_RCMD_INFO_2;
								continue;
								}
						// Field 432 has tag bytes 0x82 0x1B. Since 432 = 27 * 16, the second byte
						// is 27 and the first holds only the wire type with the continuation bit.
						case 432: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_RCMD_INFO))) {
										ProtoDataModel.PT_SC_RES_RCMD_INFO created = new ProtoDataModel.PT_SC_RES_RCMD_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_RCMD_INFO __PT_SC_RES_RCMD_INFO = (ProtoDataModel.PT_SC_RES_RCMD_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_RCMD_INFO __PT_SC_RES_RCMD_INFO_2 = ProtoSerializer.Read(__PT_SC_RES_RCMD_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_RCMD_INFO_2;
								continue;
								}
						// Field 433 has tag bytes 0x8A 0x1B. A PT_CS_REQ_RCMD_SEND received after
						// a PT_SC_RES_RCMD_INFO makes that object the input to Merge, and razor
						// leaves this case as the new type.
						case 433: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_RCMD_SEND))) {
										ProtoDataModel.PT_CS_REQ_RCMD_SEND created = new ProtoDataModel.PT_CS_REQ_RCMD_SEND();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_RCMD_SEND __PT_CS_REQ_RCMD_SEND = (ProtoDataModel.PT_CS_REQ_RCMD_SEND)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_RCMD_SEND __PT_CS_REQ_RCMD_SEND_2 = ProtoSerializer.Read(__PT_CS_REQ_RCMD_SEND, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_RCMD_SEND_2;
								continue;
								}
						// Field 434 has tag bytes 0x92 0x1B. The condition is evaluated before
						// StartSubItem, so a rejected wire type still costs an object creation
						// when the type differs.
						case 434: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_RCMD_SEND))) {
										ProtoDataModel.PT_SC_RES_RCMD_SEND created = new ProtoDataModel.PT_SC_RES_RCMD_SEND();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_RCMD_SEND __PT_SC_RES_RCMD_SEND = (ProtoDataModel.PT_SC_RES_RCMD_SEND)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_RCMD_SEND __PT_SC_RES_RCMD_SEND_2 = ProtoSerializer.Read(__PT_SC_RES_RCMD_SEND, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_RCMD_SEND_2;
								continue;
								}
						// Field 435 has tag bytes 0x9A 0x1B. The PT_CS_REQ_RCMD_REWARD reader is
						// the only code that reads this field's inner bytes; this method only
						// brackets them.
						case 435: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_RCMD_REWARD))) {
										ProtoDataModel.PT_CS_REQ_RCMD_REWARD created = new ProtoDataModel.PT_CS_REQ_RCMD_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_RCMD_REWARD __PT_CS_REQ_RCMD_REWARD = (ProtoDataModel.PT_CS_REQ_RCMD_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_RCMD_REWARD __PT_CS_REQ_RCMD_REWARD_2 = ProtoSerializer.Read(__PT_CS_REQ_RCMD_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_RCMD_REWARD_2;
								continue;
								}
						// Field 436 has tag bytes 0xA2 0x1B. An empty PT_SC_RES_RCMD_REWARD
						// sub-message still changes the result's type, even though it carries no
						// inner fields.
						case 436: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_RCMD_REWARD))) {
										ProtoDataModel.PT_SC_RES_RCMD_REWARD created = new ProtoDataModel.PT_SC_RES_RCMD_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_RCMD_REWARD __PT_SC_RES_RCMD_REWARD = (ProtoDataModel.PT_SC_RES_RCMD_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_RCMD_REWARD __PT_SC_RES_RCMD_REWARD_2 = ProtoSerializer.Read(__PT_SC_RES_RCMD_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_RCMD_REWARD_2;
								continue;
								}
						// Field 437 has tag bytes 0xAA 0x1B. A caller that needs to know which
						// derived type arrived can test the returned object's runtime type, since
						// the type is decided by the last such field.
						case 437: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_RCMD_FIXED_REWARD))) {
										ProtoDataModel.PT_CS_REQ_RCMD_FIXED_REWARD created = new ProtoDataModel.PT_CS_REQ_RCMD_FIXED_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_RCMD_FIXED_REWARD __PT_CS_REQ_RCMD_FIXED_REWARD = (ProtoDataModel.PT_CS_REQ_RCMD_FIXED_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_RCMD_FIXED_REWARD __PT_CS_REQ_RCMD_FIXED_REWARD_2 = ProtoSerializer.Read(__PT_CS_REQ_RCMD_FIXED_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_RCMD_FIXED_REWARD_2;
								continue;
								}
						// Field 438 has tag bytes 0xB2 0x1B. The next handled number is 501, so
						// 439 through 500 are skipped.
						case 438: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_RCMD_FIXED_REWARD))) {
										ProtoDataModel.PT_SC_RES_RCMD_FIXED_REWARD created = new ProtoDataModel.PT_SC_RES_RCMD_FIXED_REWARD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_RCMD_FIXED_REWARD __PT_SC_RES_RCMD_FIXED_REWARD = (ProtoDataModel.PT_SC_RES_RCMD_FIXED_REWARD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_RCMD_FIXED_REWARD __PT_SC_RES_RCMD_FIXED_REWARD_2 = ProtoSerializer.Read(__PT_SC_RES_RCMD_FIXED_REWARD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_RCMD_FIXED_REWARD_2;
								continue;
								}
						// Field 501 has tag bytes 0xAA 0x1F. 501 % 16 = 5 puts 5 * 8 + 2 = 42 plus
						// the continuation bit into the first byte, and 501 / 16 = 31 is the
						// second.
						case 501: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_CHANGE_PUSHOPTION))) {
										ProtoDataModel.PT_CS_REQ_CHANGE_PUSHOPTION created = new ProtoDataModel.PT_CS_REQ_CHANGE_PUSHOPTION();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_CHANGE_PUSHOPTION __PT_CS_REQ_CHANGE_PUSHOPTION = (ProtoDataModel.PT_CS_REQ_CHANGE_PUSHOPTION)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_CHANGE_PUSHOPTION __PT_CS_REQ_CHANGE_PUSHOPTION_2 = ProtoSerializer.Read(__PT_CS_REQ_CHANGE_PUSHOPTION, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_CHANGE_PUSHOPTION_2;
								continue;
								}
						// Field 502 has tag bytes 0xB2 0x1F. The next handled number is 3001, so
						// every field from 503 through 3000 falls to the skip path.
						case 502: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHANGE_PUSHOPTION))) {
										ProtoDataModel.PT_SC_RES_CHANGE_PUSHOPTION created = new ProtoDataModel.PT_SC_RES_CHANGE_PUSHOPTION();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHANGE_PUSHOPTION __PT_SC_RES_CHANGE_PUSHOPTION = (ProtoDataModel.PT_SC_RES_CHANGE_PUSHOPTION)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHANGE_PUSHOPTION __PT_SC_RES_CHANGE_PUSHOPTION_2 = ProtoSerializer.Read(__PT_SC_RES_CHANGE_PUSHOPTION, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHANGE_PUSHOPTION_2;
								continue;
								}
						// Field 3001 needs three tag bytes. 3001 * 8 + 2 = 24010; 24010 & 127 = 74
						// gives 0xCA, 187 & 127 = 59 gives 0xBB, and 187 >> 7 = 1 gives 0x01.
						// Numbers from 2048 up always need a third byte.
						case 3001: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_CS_REQ_CHEAT_COMMAND))) {
										ProtoDataModel.PT_CS_REQ_CHEAT_COMMAND created = new ProtoDataModel.PT_CS_REQ_CHEAT_COMMAND();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_CS_REQ_CHEAT_COMMAND __PT_CS_REQ_CHEAT_COMMAND = (ProtoDataModel.PT_CS_REQ_CHEAT_COMMAND)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_CS_REQ_CHEAT_COMMAND __PT_CS_REQ_CHEAT_COMMAND_2 = ProtoSerializer.Read(__PT_CS_REQ_CHEAT_COMMAND, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_CS_REQ_CHEAT_COMMAND_2;
								continue;
								}
						// Field 3002 has tag bytes 0xD2 0xBB 0x01. The tag length does not affect
						// the steps here; ReadFieldHeader has already decoded all three bytes into
						// 3002.
						case 3002: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ERROR))) {
										ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ERROR created = new ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ERROR();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ERROR __PT_SC_RES_CHEAT_COMMAND_ERROR = (ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ERROR)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ERROR __PT_SC_RES_CHEAT_COMMAND_ERROR_2 = ProtoSerializer.Read(__PT_SC_RES_CHEAT_COMMAND_ERROR, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHEAT_COMMAND_ERROR_2;
								continue;
								}
						// Field 3003 has tag bytes 0xDA 0xBB 0x01. Fields 3002 through 3008 all
						// map to different types, so a payload mixing them swaps razor at each
						// change of number.
						case 3003: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_MONEY))) {
										ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_MONEY created = new ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_MONEY();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_MONEY __PT_SC_RES_CHEAT_COMMAND_MONEY = (ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_MONEY)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_MONEY __PT_SC_RES_CHEAT_COMMAND_MONEY_2 = ProtoSerializer.Read(__PT_SC_RES_CHEAT_COMMAND_MONEY, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHEAT_COMMAND_MONEY_2;
								continue;
								}
						// Field 3004 has tag bytes 0xE2 0xBB 0x01. As in the other cases, the
						// swap, the sub-item bracket and the assignment all use the type named in
						// this case and no other.
						case 3004: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHEAT_COMMEND_FREE_STAGE))) {
										ProtoDataModel.PT_SC_RES_CHEAT_COMMEND_FREE_STAGE created = new ProtoDataModel.PT_SC_RES_CHEAT_COMMEND_FREE_STAGE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHEAT_COMMEND_FREE_STAGE __PT_SC_RES_CHEAT_COMMEND_FREE_STAGE = (ProtoDataModel.PT_SC_RES_CHEAT_COMMEND_FREE_STAGE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHEAT_COMMEND_FREE_STAGE __PT_SC_RES_CHEAT_COMMEND_FREE_STAGE_2 = ProtoSerializer.Read(__PT_SC_RES_CHEAT_COMMEND_FREE_STAGE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHEAT_COMMEND_FREE_STAGE_2;
								continue;
								}
						// Field 3005 has tag bytes 0xEA 0xBB 0x01. When 3005 follows 3001, the
						// PT_CS_REQ_CHEAT_COMMAND object is merged into a new
						// PT_SC_RES_CHEAT_COMMAND_ARTIFACT.
						case 3005: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT))) {
										ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT created = new ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT __PT_SC_RES_CHEAT_COMMAND_ARTIFACT = (ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ARTIFACT __PT_SC_RES_CHEAT_COMMAND_ARTIFACT_2 = ProtoSerializer.Read(__PT_SC_RES_CHEAT_COMMAND_ARTIFACT, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHEAT_COMMAND_ARTIFACT_2;
								continue;
								}
						// Field 3006 has tag bytes 0xF2 0xBB 0x01. A second 3006 field is read
						// into the same PT_SC_RES_CHEAT_COMMAND_ITEM, since it passes the type
						// test.
						case 3006: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM))) {
										ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM created = new ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM __PT_SC_RES_CHEAT_COMMAND_ITEM = (ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_ITEM __PT_SC_RES_CHEAT_COMMAND_ITEM_2 = ProtoSerializer.Read(__PT_SC_RES_CHEAT_COMMAND_ITEM, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHEAT_COMMAND_ITEM_2;
								continue;
								}
						// Field 3007 has tag bytes 0xFA 0xBB 0x01, the last tag with middle byte
						// 0xBB before the carry into 0xBC.
						case 3007: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT))) {
										ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT created = new ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT __PT_SC_RES_CHEAT_COMMAND_STAT = (ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_STAT __PT_SC_RES_CHEAT_COMMAND_STAT_2 = ProtoSerializer.Read(__PT_SC_RES_CHEAT_COMMAND_STAT, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHEAT_COMMAND_STAT_2;
								continue;
								}
						// Field 3008: 3008 * 8 + 2 = 24066, and 24066 & 127 = 2 gives 0x82. 24066
						// >> 7 = 188, and 188 & 127 = 60 gives 0xBC, so the bytes are 0x82 0xBC
						// 0x01. The next handled number is 4001.
						case 3008: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE))) {
										ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE created = new ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE __PT_SC_RES_CHEAT_COMMAND_TREASURE = (ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_SC_RES_CHEAT_COMMAND_TREASURE __PT_SC_RES_CHEAT_COMMAND_TREASURE_2 = ProtoSerializer.Read(__PT_SC_RES_CHEAT_COMMAND_TREASURE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_SC_RES_CHEAT_COMMAND_TREASURE_2;
								continue;
								}
						// Field 4001: 4001 * 8 + 2 = 32010, and 32010 & 127 = 10 gives 0x8A. 32010
						// >> 7 = 250, and 250 & 127 = 122 gives 0xFA, so the tag bytes are 0x8A
						// 0xFA 0x01.
						case 4001: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_LOGIN))) {
										ProtoDataModel.PT_TS_REQ_LOGIN created = new ProtoDataModel.PT_TS_REQ_LOGIN();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_LOGIN __PT_TS_REQ_LOGIN = (ProtoDataModel.PT_TS_REQ_LOGIN)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_LOGIN __PT_TS_REQ_LOGIN_2 = ProtoSerializer.Read(__PT_TS_REQ_LOGIN, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_LOGIN_2;
								continue;
								}
						// Field 4002 has tag bytes 0x92 0xFA 0x01. With 4001 then 4002 in one
						// payload, the PT_TS_REQ_LOGIN is merged into a new PT_ST_RES_LOGIN here.
						case 4002: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_LOGIN))) {
										ProtoDataModel.PT_ST_RES_LOGIN created = new ProtoDataModel.PT_ST_RES_LOGIN();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_LOGIN __PT_ST_RES_LOGIN = (ProtoDataModel.PT_ST_RES_LOGIN)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_LOGIN __PT_ST_RES_LOGIN_2 = ProtoSerializer.Read(__PT_ST_RES_LOGIN, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_LOGIN_2;
								continue;
								}
						// Field 4003 has tag bytes 0x9A 0xFA 0x01. The
						// PT_TS_REQ_FIND_USER_BY_NICKNAME reader is given the cast instance, or
						// null when razor was null.
						case 4003: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME))) {
										ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME created = new ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME __PT_TS_REQ_FIND_USER_BY_NICKNAME = (ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_FIND_USER_BY_NICKNAME __PT_TS_REQ_FIND_USER_BY_NICKNAME_2 = ProtoSerializer.Read(__PT_TS_REQ_FIND_USER_BY_NICKNAME, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_FIND_USER_BY_NICKNAME_2;
								continue;
								}
						// Field 4004 has tag bytes 0xA2 0xFA 0x01. The next handled number is
						// 4011, so 4005 through 4010 are skipped.
						case 4004: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME))) {
										ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME created = new ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME __PT_ST_RES_FIND_USER_BY_NICKNAME = (ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_FIND_USER_BY_NICKNAME __PT_ST_RES_FIND_USER_BY_NICKNAME_2 = ProtoSerializer.Read(__PT_ST_RES_FIND_USER_BY_NICKNAME, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_FIND_USER_BY_NICKNAME_2;
								continue;
								}
						// Field 4011: 4011 * 8 + 2 = 32090, and 32090 - 250 * 128 = 90 gives 0xDA,
						// so the tag bytes are 0xDA 0xFA 0x01.
						case 4011: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_EVENT_INFO))) {
										ProtoDataModel.PT_TS_REQ_EVENT_INFO created = new ProtoDataModel.PT_TS_REQ_EVENT_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_EVENT_INFO __PT_TS_REQ_EVENT_INFO = (ProtoDataModel.PT_TS_REQ_EVENT_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_EVENT_INFO __PT_TS_REQ_EVENT_INFO_2 = ProtoSerializer.Read(__PT_TS_REQ_EVENT_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_EVENT_INFO_2;
								continue;
								}
						// Field 4012 has tag bytes 0xE2 0xFA 0x01. Only an exact match on 4012
						// leads here; a header of 4011 or 4013 selects a different type.
						case 4012: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_EVENT_INFO))) {
										ProtoDataModel.PT_ST_RES_EVENT_INFO created = new ProtoDataModel.PT_ST_RES_EVENT_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_EVENT_INFO __PT_ST_RES_EVENT_INFO = (ProtoDataModel.PT_ST_RES_EVENT_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_EVENT_INFO __PT_ST_RES_EVENT_INFO_2 = ProtoSerializer.Read(__PT_ST_RES_EVENT_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_EVENT_INFO_2;
								continue;
								}
						// Field 4013 has tag bytes 0xEA 0xFA 0x01. The new PT_TS_REQ_EVENT_ADD
						// exists and is registered before its sub-message is opened, just as in
						// every other case.
						case 4013: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_EVENT_ADD))) {
										ProtoDataModel.PT_TS_REQ_EVENT_ADD created = new ProtoDataModel.PT_TS_REQ_EVENT_ADD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_EVENT_ADD __PT_TS_REQ_EVENT_ADD = (ProtoDataModel.PT_TS_REQ_EVENT_ADD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_EVENT_ADD __PT_TS_REQ_EVENT_ADD_2 = ProtoSerializer.Read(__PT_TS_REQ_EVENT_ADD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_EVENT_ADD_2;
								continue;
								}
						// Field 4014 has tag bytes 0xF2 0xFA 0x01. A payload of 4013, 4014, 4013
						// returns a PT_TS_REQ_EVENT_ADD created by the third field, merged from
						// the PT_ST_RES_EVENT_ADD.
						case 4014: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_EVENT_ADD))) {
										ProtoDataModel.PT_ST_RES_EVENT_ADD created = new ProtoDataModel.PT_ST_RES_EVENT_ADD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_EVENT_ADD __PT_ST_RES_EVENT_ADD = (ProtoDataModel.PT_ST_RES_EVENT_ADD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_EVENT_ADD __PT_ST_RES_EVENT_ADD_2 = ProtoSerializer.Read(__PT_ST_RES_EVENT_ADD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_EVENT_ADD_2;
								continue;
								}
						// Field 4015 has tag bytes 0xFA 0xFA 0x01, the last before the middle byte
						// carries to 0xFB.
						case 4015: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_EVENT_DELETE))) {
										ProtoDataModel.PT_TS_REQ_EVENT_DELETE created = new ProtoDataModel.PT_TS_REQ_EVENT_DELETE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_EVENT_DELETE __PT_TS_REQ_EVENT_DELETE = (ProtoDataModel.PT_TS_REQ_EVENT_DELETE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_EVENT_DELETE __PT_TS_REQ_EVENT_DELETE_2 = ProtoSerializer.Read(__PT_TS_REQ_EVENT_DELETE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_EVENT_DELETE_2;
								continue;
								}
						// Field 4016: 4016 * 8 + 2 = 32130 = 251 * 128 + 2. The tag bytes are
						// therefore 0x82 0xFB 0x01. The next handled number is 4021.
						case 4016: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_EVENT_DELETE))) {
										ProtoDataModel.PT_ST_RES_EVENT_DELETE created = new ProtoDataModel.PT_ST_RES_EVENT_DELETE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_EVENT_DELETE __PT_ST_RES_EVENT_DELETE = (ProtoDataModel.PT_ST_RES_EVENT_DELETE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_EVENT_DELETE __PT_ST_RES_EVENT_DELETE_2 = ProtoSerializer.Read(__PT_ST_RES_EVENT_DELETE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_EVENT_DELETE_2;
								continue;
								}
						// Field 4021 has tag bytes 0xAA 0xFB 0x01, since 32170 - 32128 = 42. A
						// truncated PT_TS_REQ_SEND_MAIL payload makes the reader fail inside this
						// case.
						case 4021: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_SEND_MAIL))) {
										ProtoDataModel.PT_TS_REQ_SEND_MAIL created = new ProtoDataModel.PT_TS_REQ_SEND_MAIL();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_SEND_MAIL __PT_TS_REQ_SEND_MAIL = (ProtoDataModel.PT_TS_REQ_SEND_MAIL)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_SEND_MAIL __PT_TS_REQ_SEND_MAIL_2 = ProtoSerializer.Read(__PT_TS_REQ_SEND_MAIL, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_SEND_MAIL_2;
								continue;
								}
						// Field 4022 has tag bytes 0xB2 0xFB 0x01. The next handled number is
						// 4031, so 4023 through 4030 are skipped.
						case 4022: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_SEND_MAIL))) {
										ProtoDataModel.PT_ST_RES_SEND_MAIL created = new ProtoDataModel.PT_ST_RES_SEND_MAIL();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_SEND_MAIL __PT_ST_RES_SEND_MAIL = (ProtoDataModel.PT_ST_RES_SEND_MAIL)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_SEND_MAIL __PT_ST_RES_SEND_MAIL_2 = ProtoSerializer.Read(__PT_ST_RES_SEND_MAIL, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_SEND_MAIL_2;
								continue;
								}
						// Field 4031 has tag bytes 0xFA 0xFB 0x01. A PT_TS_REQ_CONNECT_INFO passed
						// in by the caller is kept and read into when this is the first
						// derived-type field.
						case 4031: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_CONNECT_INFO))) {
										ProtoDataModel.PT_TS_REQ_CONNECT_INFO created = new ProtoDataModel.PT_TS_REQ_CONNECT_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_CONNECT_INFO __PT_TS_REQ_CONNECT_INFO = (ProtoDataModel.PT_TS_REQ_CONNECT_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_CONNECT_INFO __PT_TS_REQ_CONNECT_INFO_2 = ProtoSerializer.Read(__PT_TS_REQ_CONNECT_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_CONNECT_INFO_2;
								continue;
								}
						// Field 4032: 4032 * 8 + 2 = 32258 = 252 * 128 + 2, and 252 & 127 = 124.
						// The tag bytes are 0x82 0xFC 0x01.
						case 4032: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_CONNECT_INFO))) {
										ProtoDataModel.PT_ST_RES_CONNECT_INFO created = new ProtoDataModel.PT_ST_RES_CONNECT_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_CONNECT_INFO __PT_ST_RES_CONNECT_INFO = (ProtoDataModel.PT_ST_RES_CONNECT_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_CONNECT_INFO __PT_ST_RES_CONNECT_INFO_2 = ProtoSerializer.Read(__PT_ST_RES_CONNECT_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_CONNECT_INFO_2;
								continue;
								}
						// Field 4041 has tag bytes 0xCA 0xFC 0x01. The next four cases, 4042 to
						// 4045, use the same middle byte; only the first byte grows by 8 per step.
						case 4041: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_BILLING_INFO))) {
										ProtoDataModel.PT_TS_REQ_BILLING_INFO created = new ProtoDataModel.PT_TS_REQ_BILLING_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_BILLING_INFO __PT_TS_REQ_BILLING_INFO = (ProtoDataModel.PT_TS_REQ_BILLING_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_BILLING_INFO __PT_TS_REQ_BILLING_INFO_2 = ProtoSerializer.Read(__PT_TS_REQ_BILLING_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_BILLING_INFO_2;
								continue;
								}
						// Field 4042 has tag bytes 0xD2 0xFC 0x01. With 4041 before it, the
						// PT_TS_REQ_BILLING_INFO is the object that Merge reads into the new
						// PT_ST_RES_BILLING_INFO.
						case 4042: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_BILLING_INFO))) {
										ProtoDataModel.PT_ST_RES_BILLING_INFO created = new ProtoDataModel.PT_ST_RES_BILLING_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_BILLING_INFO __PT_ST_RES_BILLING_INFO = (ProtoDataModel.PT_ST_RES_BILLING_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_BILLING_INFO __PT_ST_RES_BILLING_INFO_2 = ProtoSerializer.Read(__PT_ST_RES_BILLING_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_BILLING_INFO_2;
								continue;
								}
						// Field 4043 has tag bytes 0xDA 0xFC 0x01. The type test sees only razor's
						// runtime type, not which field produced it, so a
						// PT_TS_REQ_USER_BILLING_INFO from a caller counts the same as one from an
						// earlier 4043.
						case 4043: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_USER_BILLING_INFO))) {
										ProtoDataModel.PT_TS_REQ_USER_BILLING_INFO created = new ProtoDataModel.PT_TS_REQ_USER_BILLING_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_USER_BILLING_INFO __PT_TS_REQ_USER_BILLING_INFO = (ProtoDataModel.PT_TS_REQ_USER_BILLING_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_USER_BILLING_INFO __PT_TS_REQ_USER_BILLING_INFO_2 = ProtoSerializer.Read(__PT_TS_REQ_USER_BILLING_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_USER_BILLING_INFO_2;
								continue;
								}
						// Field 4044 has tag bytes 0xE2 0xFC 0x01. If the
						// PT_ST_RES_USER_BILLING_INFO reader consumes fewer bytes than the
						// sub-item holds, EndSubItem throws rather than skipping the remainder.
						case 4044: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_USER_BILLING_INFO))) {
										ProtoDataModel.PT_ST_RES_USER_BILLING_INFO created = new ProtoDataModel.PT_ST_RES_USER_BILLING_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_USER_BILLING_INFO __PT_ST_RES_USER_BILLING_INFO = (ProtoDataModel.PT_ST_RES_USER_BILLING_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_USER_BILLING_INFO __PT_ST_RES_USER_BILLING_INFO_2 = ProtoSerializer.Read(__PT_ST_RES_USER_BILLING_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_USER_BILLING_INFO_2;
								continue;
								}
						// Field 4045 has tag bytes 0xEA 0xFC 0x01. The swap here discards the
						// previous razor reference once Merge returns; only the
						// PT_TS_REQ_SHOP_BILLING_INFO is kept.
						case 4045: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_SHOP_BILLING_INFO))) {
										ProtoDataModel.PT_TS_REQ_SHOP_BILLING_INFO created = new ProtoDataModel.PT_TS_REQ_SHOP_BILLING_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_SHOP_BILLING_INFO __PT_TS_REQ_SHOP_BILLING_INFO = (ProtoDataModel.PT_TS_REQ_SHOP_BILLING_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_SHOP_BILLING_INFO __PT_TS_REQ_SHOP_BILLING_INFO_2 = ProtoSerializer.Read(__PT_TS_REQ_SHOP_BILLING_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_SHOP_BILLING_INFO_2;
								continue;
								}
						// Field 4046 has tag bytes 0xF2 0xFC 0x01. The next handled number is
						// 4111, so 4047 through 4110 fall to the skip path.
						case 4046: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO))) {
										ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO created = new ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO __PT_ST_RES_SHOP_BILLING_INFO = (ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_SHOP_BILLING_INFO __PT_ST_RES_SHOP_BILLING_INFO_2 = ProtoSerializer.Read(__PT_ST_RES_SHOP_BILLING_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_SHOP_BILLING_INFO_2;
								continue;
								}
						// Field 4111: 4111 * 8 + 2 = 32890 = 256 * 128 + 122. 122 with the
						// continuation bit gives 0xFA, 256 & 127 = 0 gives 0x80, and 256 >> 7 = 2,
						// so the tag bytes are 0xFA 0x80 0x02.
						case 4111: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_USER_INFO))) {
										ProtoDataModel.PT_TS_REQ_USER_INFO created = new ProtoDataModel.PT_TS_REQ_USER_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_USER_INFO __PT_TS_REQ_USER_INFO = (ProtoDataModel.PT_TS_REQ_USER_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_USER_INFO __PT_TS_REQ_USER_INFO_2 = ProtoSerializer.Read(__PT_TS_REQ_USER_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_USER_INFO_2;
								continue;
								}
						// Field 4112: 32898 = 257 * 128 + 2, so the tag bytes are 0x82 0x81 0x02.
						// With 4111 first, the PT_TS_REQ_USER_INFO is merged into the new
						// PT_ST_RES_USER_INFO.
						case 4112: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_USER_INFO))) {
										ProtoDataModel.PT_ST_RES_USER_INFO created = new ProtoDataModel.PT_ST_RES_USER_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_USER_INFO __PT_ST_RES_USER_INFO = (ProtoDataModel.PT_ST_RES_USER_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_USER_INFO __PT_ST_RES_USER_INFO_2 = ProtoSerializer.Read(__PT_ST_RES_USER_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_USER_INFO_2;
								continue;
								}
						// Field 4113 has tag bytes 0x8A 0x81 0x02. A sub-message of length 0 still
						// makes razor a PT_TS_REQ_USER_DELETE, because the swap does not depend on
						// the body.
						case 4113: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_USER_DELETE))) {
										ProtoDataModel.PT_TS_REQ_USER_DELETE created = new ProtoDataModel.PT_TS_REQ_USER_DELETE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_USER_DELETE __PT_TS_REQ_USER_DELETE = (ProtoDataModel.PT_TS_REQ_USER_DELETE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_USER_DELETE __PT_TS_REQ_USER_DELETE_2 = ProtoSerializer.Read(__PT_TS_REQ_USER_DELETE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_USER_DELETE_2;
								continue;
								}
						// Field 4114 has tag bytes 0x92 0x81 0x02. The next handled number is
						// 4131, so 4115 through 4130 are skipped.
						case 4114: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_USER_DELETE))) {
										ProtoDataModel.PT_ST_RES_USER_DELETE created = new ProtoDataModel.PT_ST_RES_USER_DELETE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_USER_DELETE __PT_ST_RES_USER_DELETE = (ProtoDataModel.PT_ST_RES_USER_DELETE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_USER_DELETE __PT_ST_RES_USER_DELETE_2 = ProtoSerializer.Read(__PT_ST_RES_USER_DELETE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_USER_DELETE_2;
								continue;
								}
						// Field 4131: 4131 * 8 + 2 = 33050 = 258 * 128 + 26. That gives the tag
						// bytes 0x9A 0x82 0x02.
						case 4131: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_PUSH_INFO))) {
										ProtoDataModel.PT_TS_REQ_PUSH_INFO created = new ProtoDataModel.PT_TS_REQ_PUSH_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_PUSH_INFO __PT_TS_REQ_PUSH_INFO = (ProtoDataModel.PT_TS_REQ_PUSH_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_PUSH_INFO __PT_TS_REQ_PUSH_INFO_2 = ProtoSerializer.Read(__PT_TS_REQ_PUSH_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_PUSH_INFO_2;
								continue;
								}
						// Field 4132 has tag bytes 0xA2 0x82 0x02. A repeated 4132 field reuses
						// the PT_ST_RES_PUSH_INFO already in razor, so NoteObject and Merge are
						// skipped the second time.
						case 4132: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_PUSH_INFO))) {
										ProtoDataModel.PT_ST_RES_PUSH_INFO created = new ProtoDataModel.PT_ST_RES_PUSH_INFO();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_PUSH_INFO __PT_ST_RES_PUSH_INFO = (ProtoDataModel.PT_ST_RES_PUSH_INFO)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_PUSH_INFO __PT_ST_RES_PUSH_INFO_2 = ProtoSerializer.Read(__PT_ST_RES_PUSH_INFO, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_PUSH_INFO_2;
								continue;
								}
						// Field 4133 has tag bytes 0xAA 0x82 0x02. The PT_TS_REQ_PUSH_DELETE
						// reader receives source already limited to this field's payload.
						case 4133: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_PUSH_DELETE))) {
										ProtoDataModel.PT_TS_REQ_PUSH_DELETE created = new ProtoDataModel.PT_TS_REQ_PUSH_DELETE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_PUSH_DELETE __PT_TS_REQ_PUSH_DELETE = (ProtoDataModel.PT_TS_REQ_PUSH_DELETE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_PUSH_DELETE __PT_TS_REQ_PUSH_DELETE_2 = ProtoSerializer.Read(__PT_TS_REQ_PUSH_DELETE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_PUSH_DELETE_2;
								continue;
								}
						// Field 4134 has tag bytes 0xB2 0x82 0x02. A header with this number but a
						// varint wire type reaches StartSubItem and throws there, after the type
						// swap may already have happened.
						case 4134: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_PUSH_DELETE))) {
										ProtoDataModel.PT_ST_RES_PUSH_DELETE created = new ProtoDataModel.PT_ST_RES_PUSH_DELETE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_PUSH_DELETE __PT_ST_RES_PUSH_DELETE = (ProtoDataModel.PT_ST_RES_PUSH_DELETE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_PUSH_DELETE __PT_ST_RES_PUSH_DELETE_2 = ProtoSerializer.Read(__PT_ST_RES_PUSH_DELETE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_PUSH_DELETE_2;
								continue;
								}
						// Field 4135 has tag bytes 0xBA 0x82 0x02. Whatever derived type razor
						// held before, it leaves this case as the PT_TS_REQ_PUSH_ADD reader's
						// result.
						case 4135: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_PUSH_ADD))) {
										ProtoDataModel.PT_TS_REQ_PUSH_ADD created = new ProtoDataModel.PT_TS_REQ_PUSH_ADD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_PUSH_ADD __PT_TS_REQ_PUSH_ADD = (ProtoDataModel.PT_TS_REQ_PUSH_ADD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_PUSH_ADD __PT_TS_REQ_PUSH_ADD_2 = ProtoSerializer.Read(__PT_TS_REQ_PUSH_ADD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_PUSH_ADD_2;
								continue;
								}
						// Field 4136 has tag bytes 0xC2 0x82 0x02. With 4135 then 4136 in the
						// payload, the returned object is a PT_ST_RES_PUSH_ADD built through
						// Merge.
						case 4136: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_PUSH_ADD))) {
										ProtoDataModel.PT_ST_RES_PUSH_ADD created = new ProtoDataModel.PT_ST_RES_PUSH_ADD();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_PUSH_ADD __PT_ST_RES_PUSH_ADD = (ProtoDataModel.PT_ST_RES_PUSH_ADD)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_PUSH_ADD __PT_ST_RES_PUSH_ADD_2 = ProtoSerializer.Read(__PT_ST_RES_PUSH_ADD, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_PUSH_ADD_2;
								continue;
								}
						// Field 4137 has tag bytes 0xCA 0x82 0x02. The continue below keeps the
						// skip logic from touching this field once its sub-message has been read
						// in full.
						case 4137: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_PUSH_SEND))) {
										ProtoDataModel.PT_TS_REQ_PUSH_SEND created = new ProtoDataModel.PT_TS_REQ_PUSH_SEND();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_PUSH_SEND __PT_TS_REQ_PUSH_SEND = (ProtoDataModel.PT_TS_REQ_PUSH_SEND)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_PUSH_SEND __PT_TS_REQ_PUSH_SEND_2 = ProtoSerializer.Read(__PT_TS_REQ_PUSH_SEND, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_PUSH_SEND_2;
								continue;
								}
						// Field 4138 has tag bytes 0xD2 0x82 0x02. The next handled number is
						// 4201, so 4139 through 4200 fall to the skip path.
						case 4138: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_PUSH_SEND))) {
										ProtoDataModel.PT_ST_RES_PUSH_SEND created = new ProtoDataModel.PT_ST_RES_PUSH_SEND();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_PUSH_SEND __PT_ST_RES_PUSH_SEND = (ProtoDataModel.PT_ST_RES_PUSH_SEND)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_PUSH_SEND __PT_ST_RES_PUSH_SEND_2 = ProtoSerializer.Read(__PT_ST_RES_PUSH_SEND, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_PUSH_SEND_2;
								continue;
								}
						// Field 4201: 4201 * 8 + 2 = 33610 = 262 * 128 + 74. 74 with the
						// continuation bit gives 0xCA and 262 & 127 = 6 gives 0x86, so the tag
						// bytes are 0xCA 0x86 0x02.
						case 4201: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_TS_REQ_FIND_OP_LOG))) {
										ProtoDataModel.PT_TS_REQ_FIND_OP_LOG created = new ProtoDataModel.PT_TS_REQ_FIND_OP_LOG();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_TS_REQ_FIND_OP_LOG __PT_TS_REQ_FIND_OP_LOG = (ProtoDataModel.PT_TS_REQ_FIND_OP_LOG)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_TS_REQ_FIND_OP_LOG __PT_TS_REQ_FIND_OP_LOG_2 = ProtoSerializer.Read(__PT_TS_REQ_FIND_OP_LOG, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_TS_REQ_FIND_OP_LOG_2;
								continue;
								}
						// Field 4202 has tag bytes 0xD2 0x86 0x02. Fields 4202 through 4211 all
						// select different types, so the last of them in the payload decides the
						// result.
						case 4202: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR))) {
										ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR created = new ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR __PT_ST_RES_FIND_OP_LOG_ERROR = (ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ERROR __PT_ST_RES_FIND_OP_LOG_ERROR_2 = ProtoSerializer.Read(__PT_ST_RES_FIND_OP_LOG_ERROR, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_FIND_OP_LOG_ERROR_2;
								continue;
								}
						// Field 4203 has tag bytes 0xDA 0x86 0x02. A PT_ST_RES_FIND_OP_LOG_LOGIN
						// already in razor, from the caller or an earlier 4203, is passed on
						// without a swap.
						case 4203: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_FIND_OP_LOG_LOGIN))) {
										ProtoDataModel.PT_ST_RES_FIND_OP_LOG_LOGIN created = new ProtoDataModel.PT_ST_RES_FIND_OP_LOG_LOGIN();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_LOGIN __PT_ST_RES_FIND_OP_LOG_LOGIN = (ProtoDataModel.PT_ST_RES_FIND_OP_LOG_LOGIN)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_LOGIN __PT_ST_RES_FIND_OP_LOG_LOGIN_2 = ProtoSerializer.Read(__PT_ST_RES_FIND_OP_LOG_LOGIN, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_FIND_OP_LOG_LOGIN_2;
								continue;
								}
						// Field 4204 has tag bytes 0xE2 0x86 0x02. When a 4203 field came first,
						// its object is merged into the new PT_ST_RES_FIND_OP_LOG_STAT here.
						case 4204: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAT))) {
										ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAT created = new ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAT();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAT __PT_ST_RES_FIND_OP_LOG_STAT = (ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAT)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAT __PT_ST_RES_FIND_OP_LOG_STAT_2 = ProtoSerializer.Read(__PT_ST_RES_FIND_OP_LOG_STAT, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_FIND_OP_LOG_STAT_2;
								continue;
								}
						// Field 4205 has tag bytes 0xEA 0x86 0x02. The cast, the sub-item bracket
						// and the reader call all refer to PT_ST_RES_FIND_OP_LOG_MONEY and must
						// change together if the type changes.
						case 4205: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_FIND_OP_LOG_MONEY))) {
										ProtoDataModel.PT_ST_RES_FIND_OP_LOG_MONEY created = new ProtoDataModel.PT_ST_RES_FIND_OP_LOG_MONEY();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_MONEY __PT_ST_RES_FIND_OP_LOG_MONEY = (ProtoDataModel.PT_ST_RES_FIND_OP_LOG_MONEY)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_MONEY __PT_ST_RES_FIND_OP_LOG_MONEY_2 = ProtoSerializer.Read(__PT_ST_RES_FIND_OP_LOG_MONEY, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_FIND_OP_LOG_MONEY_2;
								continue;
								}
						// Field 4206 has tag bytes 0xF2 0x86 0x02. If the
						// PT_ST_RES_FIND_OP_LOG_CHARACTER reader throws, the exception leaves this
						// method with the sub-item still open.
						case 4206: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHARACTER))) {
										ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHARACTER created = new ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHARACTER();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHARACTER __PT_ST_RES_FIND_OP_LOG_CHARACTER = (ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHARACTER)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHARACTER __PT_ST_RES_FIND_OP_LOG_CHARACTER_2 = ProtoSerializer.Read(__PT_ST_RES_FIND_OP_LOG_CHARACTER, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_FIND_OP_LOG_CHARACTER_2;
								continue;
								}
						// Field 4207 has tag bytes 0xFA 0x86 0x02, the last before the middle byte
						// carries to 0x87.
						case 4207: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM))) {
										ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM created = new ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM __PT_ST_RES_FIND_OP_LOG_ITEM = (ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_ITEM __PT_ST_RES_FIND_OP_LOG_ITEM_2 = ProtoSerializer.Read(__PT_ST_RES_FIND_OP_LOG_ITEM, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_FIND_OP_LOG_ITEM_2;
								continue;
								}
						// Field 4208: 4208 * 8 + 2 = 33666 = 263 * 128 + 2, and 263 & 127 = 7. The
						// tag bytes are 0x82 0x87 0x02.
						case 4208: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_FIND_OP_LOG_PET))) {
										ProtoDataModel.PT_ST_RES_FIND_OP_LOG_PET created = new ProtoDataModel.PT_ST_RES_FIND_OP_LOG_PET();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_PET __PT_ST_RES_FIND_OP_LOG_PET = (ProtoDataModel.PT_ST_RES_FIND_OP_LOG_PET)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_PET __PT_ST_RES_FIND_OP_LOG_PET_2 = ProtoSerializer.Read(__PT_ST_RES_FIND_OP_LOG_PET, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_FIND_OP_LOG_PET_2;
								continue;
								}
						// Field 4209 has tag bytes 0x8A 0x87 0x02. A null razor reaches the
						// PT_ST_RES_FIND_OP_LOG_STAGE reader as null, exactly as in the other
						// cases.
						case 4209: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAGE))) {
										ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAGE created = new ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAGE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAGE __PT_ST_RES_FIND_OP_LOG_STAGE = (ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAGE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_STAGE __PT_ST_RES_FIND_OP_LOG_STAGE_2 = ProtoSerializer.Read(__PT_ST_RES_FIND_OP_LOG_STAGE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_FIND_OP_LOG_STAGE_2;
								continue;
								}
						// Field 4210 has tag bytes 0x92 0x87 0x02. A second 4210 field opens a new
						// sub-item and reads into the same PT_ST_RES_FIND_OP_LOG_CHALLENGE.
						case 4210: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE))) {
										ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE created = new ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE __PT_ST_RES_FIND_OP_LOG_CHALLENGE = (ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_CHALLENGE __PT_ST_RES_FIND_OP_LOG_CHALLENGE_2 = ProtoSerializer.Read(__PT_ST_RES_FIND_OP_LOG_CHALLENGE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_FIND_OP_LOG_CHALLENGE_2;
								continue;
								}
						// Field 4211 is the highest handled number: 4211 * 8 + 2 = 33690 = 263 *
						// 128 + 26, so the tag bytes are 0x9A 0x87 0x02. Any larger number falls
						// to the skip path.
						case 4211: {
								if (((razor != null) && !(razor is ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE))) {
										ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE created = new ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE();
										ProtoReader.NoteObject(created, source);
										razor = (ProtoDataModel.PT_BASE)ProtoReader.Merge(source, razor, created);
								}
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE __PT_ST_RES_FIND_OP_LOG_TREASURE = (ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE)razor;
								SubItemToken storeAttributes = ProtoReader.StartSubItem(source);
								ProtoDataModel.PT_ST_RES_FIND_OP_LOG_TREASURE __PT_ST_RES_FIND_OP_LOG_TREASURE_2 = ProtoSerializer.Read(__PT_ST_RES_FIND_OP_LOG_TREASURE, source);
								ProtoReader.EndSubItem(storeAttributes, source);
								razor = __PT_ST_RES_FIND_OP_LOG_TREASURE_2;
								continue;
								}
						}
						// Reached only when the field number matched no case, because every case
						// ends in continue. razor is made non-null first, so an unknown field
						// placed before any derived-type field still leaves an object behind.
						if (razor == null) {
								// A plain PT_BASE, registered with NoteObject like the derived
								// instances, so that a later derived-type field can still replace
								// it through Merge.
								ProtoDataModel.PT_BASE __PT_BASE = new ProtoDataModel.PT_BASE();
								ProtoReader.NoteObject(__PT_BASE, source);
								razor = __PT_BASE;
						}
						// SkipField discards the unrecognised field's body according to its wire
						// type: a varint, fixed 32 or 64 bits, a length-prefixed block or a group.
						// The next ReadFieldHeader then starts at the following tag.
						source.SkipField();
				}
				// Covers the empty payload and any path that leaves razor null, such as a subtype
				// reader returning null for the last field; without it the method could return
				// null.
				if (razor == null) {
						ProtoDataModel.PT_BASE __PT_BASE = new ProtoDataModel.PT_BASE();
						ProtoReader.NoteObject(__PT_BASE, source);
						razor = __PT_BASE;
				}
				// Non-null on every path. Its runtime type is that of the last derived-type field
				// read, or the caller's own instance or a new PT_BASE when no such field appeared.
				return razor;
		}
}
