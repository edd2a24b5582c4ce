/*
 * Converts messages between two parallel models that share type names: the types the short names
 * resolve to from this namespace, and the types in telnorix.proto.msg. The conversions are paired
 * extension methods, where ToOrigin goes to telnorix.proto.msg and ToCore comes back. Enum-like
 * types convert with one cast and no null check, while class types throw ArgumentNullException on
 * null, build a new target and assign its members one by one. Nested messages and message lists go
 * through the matching overload, so one call on a top-level message walks its whole tree, skipping
 * null elements and null members. Plain value lists are appended with AddRange.
 */
using System;
using System.Collections.Generic;

namespace telnorix.proto.msg.core.conv
{
    /// <summary>
    /// Has no static fields, so each result depends only on the argument passed in. Inside the
    /// class, calls such as ToOrigin(value) are resolved at compile time from the static type of
    /// value, and that is how a list element or a member reaches its own converter. Changing a
    /// member's declared type on either side therefore sends that call to another overload, or
    /// stops it compiling.
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// Runs no code: there are no static fields for it to set up, and no converter below
        /// depends on it.
        /// </summary>
        static Converter()
        {

        }

        // -------------------------------------------------------
        // BadgeCG -> origin
        public static telnorix.proto.msg.BadgeCG ToOrigin(this BadgeCG cust_value)
        {
            // Converts by explicit cast, with no null check and no range check. When both types
            // are enums the numeric value carries over unchanged, so a value with no named member
            // on the other side still passes: 7 becomes 7. The other cast converters below work
            // the same way, and class converters use them for members such as status, category,
            // exit_type and match_type.
            return (telnorix.proto.msg.BadgeCG)cust_value;
        }

        // -------------------------------------------------------
        // BadgeCG -> customized
        public static BadgeCG ToCore(this telnorix.proto.msg.BadgeCG cust_value)
        {
            // Reverse of the cast above. For enums over the same numeric type, ToCore(ToOrigin(x))
            // gives back exactly the value of x, so the number is not remapped in either
            // direction.
            return (BadgeCG)cust_value;
        }

        // -------------------------------------------------------
        // BadgeSlotStatus -> origin
        public static telnorix.proto.msg.BadgeSlotStatus ToOrigin(this BadgeSlotStatus cust_value)
        {
            // Used by the BadgeSlot converter for status. It takes the value rather than an
            // object, so the slot converter calls it without the null guard it would need for a
            // nested message.
            return (telnorix.proto.msg.BadgeSlotStatus)cust_value;
        }

        // -------------------------------------------------------
        // BadgeSlotStatus -> customized
        public static BadgeSlotStatus ToCore(this telnorix.proto.msg.BadgeSlotStatus cust_value)
        {
            // Reverse cast used by the BadgeSlot ToCore converter. A status that went out through
            // the cast above comes back with the same number.
            return (BadgeSlotStatus)cust_value;
        }
 
        // -------------------------------------------------------
        // BadgeSlot -> origin
        public static telnorix.proto.msg.BadgeSlot ToOrigin(this BadgeSlot cust_value)
        {
            // Throws on null without naming the parameter. The list loops and member guards in the
            // other converters test for null before calling a class converter, so they never pass
            // null here. The result is a new object: id and badge_id are assigned directly and
            // status goes through the cast overload. A slot with id 3, badge_id 1001 and status
            // value 2 comes out as id 3, badge_id 1001, status 2.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            // A new target is created on every call. The result therefore shares no object with
            // the source except the values of reference-typed members assigned directly below, and
            // changing a converted nested message on one side does not affect the other.
            telnorix.proto.msg.BadgeSlot orig_result = new telnorix.proto.msg.BadgeSlot();

            orig_result.id = cust_value.id;

            // status is read without a null check, unlike nested messages, because it goes to the
            // cast overload that takes the value itself.
            orig_result.status = ToOrigin(cust_value.status);

            orig_result.badge_id = cust_value.badge_id;

            return orig_result;
        }

        // -------------------------------------------------------
        // BadgeSlot -> customized
        public static BadgeSlot ToCore(this telnorix.proto.msg.BadgeSlot orig_value)
        {
            // Mirror of the slot conversion above: the same three members in the same order, with
            // status going through the reverse cast. A member added to one direction and not the
            // other is lost on a round trip, so the two methods have to be edited together.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            BadgeSlot cust_result = new BadgeSlot();

            cust_result.id = orig_value.id;
 
            cust_result.status = ToCore(orig_value.status);
 
            cust_result.badge_id = orig_value.badge_id;

            return cust_result;
        }

        // -------------------------------------------------------
        // BadgeBook -> origin
        public static telnorix.proto.msg.BadgeBook ToOrigin(this BadgeBook cust_value)
        {
            // Copies id, name, been_used and level directly, and rebuilds slot_list element by
            // element. A null slot_list adds nothing and null elements are dropped. For example, a
            // source list [A, null, B] becomes [A', B'], and B' moves from index 2 to index 1.
            // Code that reads slots by position cannot rely on positions surviving when the source
            // holds nulls.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.BadgeBook orig_result = new telnorix.proto.msg.BadgeBook();

            orig_result.id = cust_value.id;

            orig_result.name = cust_value.name;

            orig_result.been_used = cust_value.been_used;

            // The target list is only appended to, never assigned, so it has to exist right after
            // construction; if it were null, Add would throw NullReferenceException. A null source
            // list leaves the target list as construction left it.
            if (cust_value.slot_list != null)
            {
                foreach (var value in cust_value.slot_list)
                {
                    // Every message converter here throws on null. This check turns a null element
                    // into a skipped one instead of an exception that would abort the whole book.
                    if (value != null)
                        orig_result.slot_list.Add(ToOrigin(value));
                }
            }

            // No assignment here depends on another. Each writes a separate member, so reordering
            // them does not change the result.
            orig_result.level = cust_value.level;

            return orig_result;
        }

        // -------------------------------------------------------
        // BadgeBook -> customized
        public static BadgeBook ToCore(this telnorix.proto.msg.BadgeBook orig_value)
        {
            // Reverse of the book conversion, with the same null handling. A book with level 4 and
            // slots [A, null] arrives with level 4 and one slot. A round trip
            // ToCore(ToOrigin(book)) keeps the non-null slots in order and drops the null ones.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            BadgeBook cust_result = new BadgeBook();

            cust_result.id = orig_value.id;
 
            cust_result.name = orig_value.name;
 
            cust_result.been_used = orig_value.been_used;
 
            // A null orig_value.slot_list and an empty one both add nothing, so after conversion
            // the two cases cannot be told apart.
            if (orig_value.slot_list != null)
            {
                foreach (var value in orig_value.slot_list)
                {
                    if (value != null)
                        cust_result.slot_list.Add(ToCore(value));
                }
            }
 
            cust_result.level = orig_value.level;

            return cust_result;
        }

        // -------------------------------------------------------
        // BadgeInfo -> origin
        public static telnorix.proto.msg.BadgeInfo ToOrigin(this BadgeInfo cust_value)
        {
            // Rebuilds badge_book and copies nothing else. Entries [a, null, c] give a target list
            // of two freshly converted entries, a' and c'. Each entry's own lists are converted
            // inside its converter, so the work grows with the total number of nested objects, not
            // just the top-level count.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.BadgeInfo orig_result = new telnorix.proto.msg.BadgeInfo();

            // The guard lets a message whose badge_book is null convert without error; the target
            // then simply holds no appended entries.
            if (cust_value.badge_book != null)
            {
                foreach (var value in cust_value.badge_book)
                {
                    if (value != null)
                        orig_result.badge_book.Add(ToOrigin(value));
                }
            }

            return orig_result;
        }

        // -------------------------------------------------------
        // BadgeInfo -> customized
        public static BadgeInfo ToCore(this telnorix.proto.msg.BadgeInfo orig_value)
        {
            // Reverse direction with the same rules. A null badge_book and an empty one both yield
            // a target that received no entries, so the two cannot be told apart afterwards.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            BadgeInfo cust_result = new BadgeInfo();

            // Entries keep their source order. A null anywhere in the list only removes that one
            // entry and shifts the later entries down by one.
            if (orig_value.badge_book != null)
            {
                foreach (var value in orig_value.badge_book)
                {
                    if (value != null)
                        cust_result.badge_book.Add(ToCore(value));
                }
            }

            return cust_result;
        }

        // -------------------------------------------------------
        // ClassList -> origin
        public static telnorix.proto.msg.ClassList ToOrigin(this ClassList cust_value)
        {
            // prop_value is appended in a single AddRange call with no per-element conversion. The
            // element types on both sides must therefore match exactly, and no null filtering is
            // done, unlike the message lists that go through loops.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.ClassList orig_result = new telnorix.proto.msg.ClassList();

            // A null source list and an empty one both add nothing, so the difference between them
            // is not carried across.
            if (cust_value.prop_value != null)
                orig_result.prop_value.AddRange(cust_value.prop_value);

            return orig_result;
        }

        // -------------------------------------------------------
        // ClassList -> customized
        public static ClassList ToCore(this telnorix.proto.msg.ClassList orig_value)
        {
            // Reverse of the above. Elements are appended as they are, so a reference-typed
            // element is the same object in both lists after conversion.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            ClassList cust_result = new ClassList();

            if (orig_value.prop_value != null)
                cust_result.prop_value.AddRange(orig_value.prop_value);

            return cust_result;
        }

        // -------------------------------------------------------
        // VocationList -> origin
        public static telnorix.proto.msg.VocationList ToOrigin(this VocationList cust_value)
        {
            // Copies cur_class, cur_use_point and vocation_name directly, and converts class_info
            // element by element, skipping nulls. Nothing here checks cur_class against
            // class_info. A skipped null shifts later entries down by one: a source with
            // class_info [x, null, z] yields [x', z'] while cur_class is copied unchanged, so any
            // index-like link between the two would then be off by one.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.VocationList orig_result = new telnorix.proto.msg.VocationList();

            orig_result.cur_class = cust_value.cur_class;

            orig_result.cur_use_point = cust_value.cur_use_point;

            orig_result.vocation_name = cust_value.vocation_name;

            // class_info elements go through the overload for their declared element type, which
            // builds a new object for each. The guard keeps a null entry from reaching that
            // overload's throw.
            if (cust_value.class_info != null)
            {
                foreach (var value in cust_value.class_info)
                {
                    if (value != null)
                        orig_result.class_info.Add(ToOrigin(value));
                }
            }

            return orig_result;
        }

        // -------------------------------------------------------
        // VocationList -> customized
        public static VocationList ToCore(this telnorix.proto.msg.VocationList orig_value)
        {
            // Reverse direction with the same members and the same null skipping. A vocation with
            // cur_use_point 15 and three non-null class entries arrives with 15 and three
            // converted entries in the same order.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            VocationList cust_result = new VocationList();

            cust_result.cur_class = orig_value.cur_class;
 
            cust_result.cur_use_point = orig_value.cur_use_point;
 
            cust_result.vocation_name = orig_value.vocation_name;
 
            // Same filtering as the other direction, so applying ToOrigin and then ToCore removes
            // nulls from class_info but otherwise preserves its order.
            if (orig_value.class_info != null)
            {
                foreach (var value in orig_value.class_info)
                {
                    if (value != null)
                        cust_result.class_info.Add(ToCore(value));
                }
            }

            return cust_result;
        }

        // -------------------------------------------------------
        // DrillInfo -> origin
        public static telnorix.proto.msg.DrillInfo ToOrigin(this DrillInfo cust_value)
        {
            // Carries only vocation_list. Each non-null element is converted through its own
            // overload, which in turn converts that element's nested lists. One call here may
            // therefore walk several levels and allocate an object for every converted node.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.DrillInfo orig_result = new telnorix.proto.msg.DrillInfo();

            // A null vocation_list skips the loop and leaves the target list as construction made
            // it, so the result is never left without the list object it was built with.
            if (cust_value.vocation_list != null)
            {
                foreach (var value in cust_value.vocation_list)
                {
                    if (value != null)
                        orig_result.vocation_list.Add(ToOrigin(value));
                }
            }

            return orig_result;
        }
 
        // -------------------------------------------------------
        // DrillInfo -> customized
        public static DrillInfo ToCore(this telnorix.proto.msg.DrillInfo orig_value)
        {
            // Reverse direction. With vocation_list [v0, v1], it returns a new DrillInfo holding
            // two converted entries in the same order.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            DrillInfo cust_result = new DrillInfo();

            // Each element is converted independently. A failure inside one element's converter
            // stops the whole call, because there is no catch here.
            if (orig_value.vocation_list != null)
            {
                foreach (var value in orig_value.vocation_list)
                {
                    if (value != null)
                        cust_result.vocation_list.Add(ToCore(value));
                }
            }

            return cust_result;
        }
 
        // -------------------------------------------------------
        // VocationCurClass -> origin
        public static telnorix.proto.msg.VocationCurClass ToOrigin(this VocationCurClass cust_value)
        {
            // classs is appended whole via AddRange, with no per-element conversion and no null
            // filtering. A source with classs [a, b, c] gives a target list that ends with a, b, c
            // in that order.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.VocationCurClass orig_result = new telnorix.proto.msg.VocationCurClass();

            if (cust_value.classs != null)
                orig_result.classs.AddRange(cust_value.classs);

            return orig_result;
        }

        // -------------------------------------------------------
        // VocationCurClass -> customized
        public static VocationCurClass ToCore(this telnorix.proto.msg.VocationCurClass orig_value)
        {
            // Reverse of the above, with the same append-only rule: any entries the target's
            // constructor already placed in classs stay in front of the copied ones.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            VocationCurClass cust_result = new VocationCurClass();

            if (orig_value.classs != null)
                cust_result.classs.AddRange(orig_value.classs);

            return cust_result;
        }

        // -------------------------------------------------------
        // GetDrillInfoReq -> origin
        public static telnorix.proto.msg.GetDrillInfoReq ToOrigin(this GetDrillInfoReq cust_value)
        {
            // Carries acc_id alone; any other member the target type has stays as its constructor
            // set it. A request with acc_id 10086 converts to one with acc_id 10086.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.GetDrillInfoReq orig_result = new telnorix.proto.msg.GetDrillInfoReq();

            orig_result.acc_id = cust_value.acc_id;

            return orig_result;
        }

        // -------------------------------------------------------
        // GetDrillInfoReq -> customized
        public static GetDrillInfoReq ToCore(this telnorix.proto.msg.GetDrillInfoReq orig_value)
        {
            // Reverse of the request conversion. The value is copied with no validation, so any
            // value passes through unchanged.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            GetDrillInfoReq cust_result = new GetDrillInfoReq();

            cust_result.acc_id = orig_value.acc_id;

            return cust_result;
        }
  
        // -------------------------------------------------------
        // GetDrillInfoResp -> origin
        public static telnorix.proto.msg.GetDrillInfoResp ToOrigin(this GetDrillInfoResp cust_value)
        {
            // drill_info is converted only when present. When it is null, the target's member is
            // never assigned and keeps whatever its constructor set. plus_drill_point is copied
            // directly, so a response with plus_drill_point 5 and no drill_info arrives with 5 and
            // an unassigned drill_info.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.GetDrillInfoResp orig_result = new telnorix.proto.msg.GetDrillInfoResp();

            // The guard matters because the nested converter throws on null. Removing it would
            // turn a response without drill info into an exception.
            if (cust_value.drill_info != null)
                orig_result.drill_info = ToOrigin(cust_value.drill_info);

            orig_result.plus_drill_point = cust_value.plus_drill_point;

            return orig_result;
        }

        // -------------------------------------------------------
        // GetDrillInfoResp -> customized
        public static GetDrillInfoResp ToCore(this telnorix.proto.msg.GetDrillInfoResp orig_value)
        {
            // Reverse direction with the same rule. The nested drill info goes through its
            // converter, which builds new objects for every entry it holds, while plus_drill_point
            // is a plain copy.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            GetDrillInfoResp cust_result = new GetDrillInfoResp();

            // Same guard as the outgoing direction, so a missing drill_info survives a round trip
            // as an unassigned member rather than an empty object.
            if (orig_value.drill_info != null)
                cust_result.drill_info = ToCore(orig_value.drill_info);

            cust_result.plus_drill_point = orig_value.plus_drill_point;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // AddPropLevelReq -> origin
        public static telnorix.proto.msg.AddPropLevelReq ToOrigin(this AddPropLevelReq cust_value)
        {
            // vocation_index, prop_index and num are copied with no value checks. A request (1, 4,
            // 3) stays (1, 4, 3), and out-of-range values pass unchanged, so any limit on them has
            // to be applied outside these converters.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.AddPropLevelReq orig_result = new telnorix.proto.msg.AddPropLevelReq();

            orig_result.vocation_index = cust_value.vocation_index;

            orig_result.prop_index = cust_value.prop_index;

            orig_result.num = cust_value.num;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // AddPropLevelReq -> customized
        public static AddPropLevelReq ToCore(this telnorix.proto.msg.AddPropLevelReq orig_value)
        {
            // Reverse of the request conversion, with the same three members in the same order.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            AddPropLevelReq cust_result = new AddPropLevelReq();

            cust_result.vocation_index = orig_value.vocation_index;
 
            cust_result.prop_index = orig_value.prop_index;
 
            cust_result.num = orig_value.num;

            return cust_result;
        }

        // -------------------------------------------------------
        // AddPropLevelResp -> origin
        public static telnorix.proto.msg.AddPropLevelResp ToOrigin(this AddPropLevelResp cust_value)
        {
            // Copies result, plus_drill_point, prop_index, prop_level and vocation_index whatever
            // the value of result. Nothing is cleared or interpreted, so all the values the
            // response holds reach the target together.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.AddPropLevelResp orig_result = new telnorix.proto.msg.AddPropLevelResp();

            orig_result.result = cust_value.result;

            orig_result.plus_drill_point = cust_value.plus_drill_point;

            orig_result.prop_index = cust_value.prop_index;

            orig_result.prop_level = cust_value.prop_level;

            orig_result.vocation_index = cust_value.vocation_index;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // AddPropLevelResp -> customized
        public static AddPropLevelResp ToCore(this telnorix.proto.msg.AddPropLevelResp orig_value)
        {
            // Reverse direction. prop_level is copied, not recomputed from prop_index or
            // plus_drill_point, so a response with prop_level 7 arrives with 7 whatever the other
            // members say.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            AddPropLevelResp cust_result = new AddPropLevelResp();

            cust_result.result = orig_value.result;
 
            cust_result.plus_drill_point = orig_value.plus_drill_point;

            cust_result.prop_index = orig_value.prop_index;

            cust_result.prop_level = orig_value.prop_level;

            cust_result.vocation_index = orig_value.vocation_index;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // AddClassReq -> origin
        public static telnorix.proto.msg.AddClassReq ToOrigin(this AddClassReq cust_value)
        {
            // Single-member request: only vocation_index crosses, so a value of 2 stays 2.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.AddClassReq orig_result = new telnorix.proto.msg.AddClassReq();

            orig_result.vocation_index = cust_value.vocation_index;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // AddClassReq -> customized
        public static AddClassReq ToCore(this telnorix.proto.msg.AddClassReq orig_value)
        {
            // Reverse of the above; no lookup or check on vocation_index is made.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            AddClassReq cust_result = new AddClassReq();

            cust_result.vocation_index = orig_value.vocation_index;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // AddClassResp -> origin
        public static telnorix.proto.msg.AddClassResp ToOrigin(this AddClassResp cust_value)
        {
            // Copies result, vocation_index, cur_class and plus_drill_point as plain values.
            // cur_class is assigned here, not converted, so its type has to be the same on both
            // sides.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.AddClassResp orig_result = new telnorix.proto.msg.AddClassResp();

            orig_result.result = cust_value.result;

            orig_result.vocation_index = cust_value.vocation_index;

            orig_result.cur_class = cust_value.cur_class;

            orig_result.plus_drill_point = cust_value.plus_drill_point;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // AddClassResp -> customized
        public static AddClassResp ToCore(this telnorix.proto.msg.AddClassResp orig_value)
        {
            // Reverse direction. The four assignments are independent of each other, so their
            // order has no effect on the result.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            AddClassResp cust_result = new AddClassResp();

            cust_result.result = orig_value.result;

            cust_result.vocation_index = orig_value.vocation_index;

            cust_result.cur_class = orig_value.cur_class;

            cust_result.plus_drill_point = orig_value.plus_drill_point;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // ResetDrillPointReq -> origin
        public static telnorix.proto.msg.ResetDrillPointReq ToOrigin(this ResetDrillPointReq cust_value)
        {
            // Single-member request; vocation_index is carried with no validation.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.ResetDrillPointReq orig_result = new telnorix.proto.msg.ResetDrillPointReq();

            orig_result.vocation_index = cust_value.vocation_index;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // ResetDrillPointReq -> customized
        public static ResetDrillPointReq ToCore(this telnorix.proto.msg.ResetDrillPointReq orig_value)
        {
            // Reverse of the above: the same single member and the same plain copy.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            ResetDrillPointReq cust_result = new ResetDrillPointReq();

            cust_result.vocation_index = orig_value.vocation_index;

            return cust_result;
        }

        // -------------------------------------------------------
        // ResetDrillPointResp -> origin
        public static telnorix.proto.msg.ResetDrillPointResp ToOrigin(this ResetDrillPointResp cust_value)
        {
            // return_point and plus_drill_point are copied independently, and neither is derived
            // from the other here. A response with return_point 12 and plus_drill_point 30 arrives
            // exactly so.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.ResetDrillPointResp orig_result = new telnorix.proto.msg.ResetDrillPointResp();

            orig_result.result = cust_value.result;

            orig_result.return_point = cust_value.return_point;

            orig_result.plus_drill_point = cust_value.plus_drill_point;

            orig_result.vocation_index = cust_value.vocation_index;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // ResetDrillPointResp -> customized
        public static ResetDrillPointResp ToCore(this telnorix.proto.msg.ResetDrillPointResp orig_value)
        {
            // Reverse direction with the same four members. result is not interpreted, so the
            // other members cross over whatever it holds.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            ResetDrillPointResp cust_result = new ResetDrillPointResp();

            cust_result.result = orig_value.result;
 
            cust_result.return_point = orig_value.return_point;
 
            cust_result.plus_drill_point = orig_value.plus_drill_point;

            cust_result.vocation_index = orig_value.vocation_index;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // FashionSlotProto -> origin
        public static telnorix.proto.msg.FashionSlotProto ToOrigin(this FashionSlotProto cust_value)
        {
            // Copies id, fashion_uuid and goods_id. The two identifiers are passed as they are,
            // and nothing here checks that goods_id and fashion_uuid refer to the same item.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.FashionSlotProto orig_result = new telnorix.proto.msg.FashionSlotProto();

            orig_result.id = cust_value.id;

            orig_result.fashion_uuid = cust_value.fashion_uuid;

            orig_result.goods_id = cust_value.goods_id;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // FashionSlotProto -> customized
        public static FashionSlotProto ToCore(this telnorix.proto.msg.FashionSlotProto orig_value)
        {
            // Reverse direction with the same three members. If either identifier is
            // reference-typed, the result refers to the same value object as the source.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            FashionSlotProto cust_result = new FashionSlotProto();

            cust_result.id = orig_value.id;
 
            cust_result.fashion_uuid = orig_value.fashion_uuid;
 
            cust_result.goods_id = orig_value.goods_id;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // GoalShowSlotProto -> origin
        public static telnorix.proto.msg.GoalShowSlotProto ToOrigin(this GoalShowSlotProto cust_value)
        {
            // Copies id, goal_show_uuid and goal_show_id directly. A slot with id 1 and
            // goal_show_id 500 arrives as id 1, goal_show_id 500.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.GoalShowSlotProto orig_result = new telnorix.proto.msg.GoalShowSlotProto();

            orig_result.id = cust_value.id;

            orig_result.goal_show_uuid = cust_value.goal_show_uuid;

            orig_result.goal_show_id = cust_value.goal_show_id;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // GoalShowSlotProto -> customized
        public static GoalShowSlotProto ToCore(this telnorix.proto.msg.GoalShowSlotProto orig_value)
        {
            // Reverse of the goal-show slot conversion. It builds a new object per call, so each
            // list element converted through it becomes a separate target object.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            GoalShowSlotProto cust_result = new GoalShowSlotProto();

            cust_result.id = orig_value.id;
 
            cust_result.goal_show_uuid = orig_value.goal_show_uuid;
 
            cust_result.goal_show_id = orig_value.goal_show_id;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // GoodsCategory -> origin
        public static telnorix.proto.msg.GoodsCategory ToOrigin(this GoodsCategory cust_value)
        {
            // Cast converter used by the GoodsProto converter for category; the numeric value
            // crosses unchanged.
            return (telnorix.proto.msg.GoodsCategory)cust_value;
        }
 
        // -------------------------------------------------------
        // GoodsCategory -> customized
        public static GoodsCategory ToCore(this telnorix.proto.msg.GoodsCategory cust_value)
        {
            // Reverse cast used by the GoodsProto ToCore converter for category.
            return (GoodsCategory)cust_value;
        }
 
        // -------------------------------------------------------
        // GoodsSubCategory -> origin
        public static telnorix.proto.msg.GoodsSubCategory ToOrigin(this GoodsSubCategory cust_value)
        {
            // Behaves like the other casts: the numeric value passes through unchanged, with no
            // check that it names a member.
            return (telnorix.proto.msg.GoodsSubCategory)cust_value;
        }
 
        // -------------------------------------------------------
        // GoodsSubCategory -> customized
        public static GoodsSubCategory ToCore(this telnorix.proto.msg.GoodsSubCategory cust_value)
        {
            // Reverse cast of the sub-category conversion above, with the same value-preserving
            // behaviour.
            return (GoodsSubCategory)cust_value;
        }
 
        // -------------------------------------------------------
        // GoodsQuality -> origin
        public static telnorix.proto.msg.GoodsQuality ToOrigin(this GoodsQuality cust_value)
        {
            // Cast converter used by the GoodsProto converter for quality. Quality values are not
            // clamped, so a value above the highest named member keeps its number.
            return (telnorix.proto.msg.GoodsQuality)cust_value;
        }
 
        // -------------------------------------------------------
        // GoodsQuality -> customized
        public static GoodsQuality ToCore(this telnorix.proto.msg.GoodsQuality cust_value)
        {
            // Reverse cast used by the GoodsProto ToCore converter for quality.
            return (GoodsQuality)cust_value;
        }
 
        // -------------------------------------------------------
        // GoodsProto -> origin
        public static telnorix.proto.msg.GoodsProto ToOrigin(this GoodsProto cust_value)
        {
            // Converts twelve members: category and quality through casts, fashion_attr_id through
            // AddRange, and the rest by direct assignment. time_left and time_start are copied as
            // stored and not adjusted for time that passes between building the source and
            // converting it, so a conversion done later still reports the same time_left: 3600
            // stays 3600.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.GoodsProto orig_result = new telnorix.proto.msg.GoodsProto();

            orig_result.uuid = cust_value.uuid;

            orig_result.id = cust_value.id;

            orig_result.category = ToOrigin(cust_value.category);

            orig_result.num = cust_value.num;

            orig_result.level = cust_value.level;

            orig_result.quality = ToOrigin(cust_value.quality);

            orig_result.is_equip = cust_value.is_equip;

            orig_result.time_left = cust_value.time_left;

            orig_result.is_used = cust_value.is_used;

            orig_result.exp = cust_value.exp;

            // Appended, not assigned. Entries the target's constructor put in fashion_attr_id stay
            // first and the source entries follow them, with no per-element conversion and no null
            // filtering.
            if (cust_value.fashion_attr_id != null)
                orig_result.fashion_attr_id.AddRange(cust_value.fashion_attr_id);

            orig_result.time_start = cust_value.time_start;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // GoodsProto -> customized
        public static GoodsProto ToCore(this telnorix.proto.msg.GoodsProto orig_value)
        {
            // Reverse of the goods conversion, with the same rules. num, level and exp are copied
            // without checks, so a stack with num 99 and exp 1250 arrives with exactly those
            // values.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            GoodsProto cust_result = new GoodsProto();

            cust_result.uuid = orig_value.uuid;
 
            cust_result.id = orig_value.id;
 
            cust_result.category = ToCore(orig_value.category);
 
            cust_result.num = orig_value.num;
 
            cust_result.level = orig_value.level;
 
            cust_result.quality = ToCore(orig_value.quality);
 
            cust_result.is_equip = orig_value.is_equip;
 
            cust_result.time_left = orig_value.time_left;
 
            cust_result.is_used = orig_value.is_used;
 
            cust_result.exp = orig_value.exp;
 
            // Same append rule as the outgoing direction. Converting a goods entry into a target
            // whose constructor pre-filled fashion_attr_id would give a longer list than the
            // source.
            if (orig_value.fashion_attr_id != null)
                cust_result.fashion_attr_id.AddRange(orig_value.fashion_attr_id);
 
            cust_result.time_start = orig_value.time_start;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // Area -> origin
        public static telnorix.proto.msg.Area ToOrigin(this Area cust_value)
        {
            // Cast converter; like the others, it does not validate the value.
            return (telnorix.proto.msg.Area)cust_value;
        }
 
        // -------------------------------------------------------
        // Area -> customized
        public static Area ToCore(this telnorix.proto.msg.Area cust_value)
        {
            // Reverse cast; it keeps the same number.
            return (Area)cust_value;
        }
 
        // -------------------------------------------------------
        // PositionType -> origin
        public static telnorix.proto.msg.PositionType ToOrigin(this PositionType cust_value)
        {
            // Cast converter with the same unchecked, value-preserving behaviour.
            return (telnorix.proto.msg.PositionType)cust_value;
        }
 
        // -------------------------------------------------------
        // PositionType -> customized
        public static PositionType ToCore(this telnorix.proto.msg.PositionType cust_value)
        {
            // Reverse cast of the position type.
            return (PositionType)cust_value;
        }
 
        // -------------------------------------------------------
        // MatchType -> origin
        public static telnorix.proto.msg.MatchType ToOrigin(this MatchType cust_value)
        {
            // Used by the MatchDetailData and MatchReplayResult converters for match_type; the
            // number carries over unchanged.
            return (telnorix.proto.msg.MatchType)cust_value;
        }
 
        // -------------------------------------------------------
        // MatchType -> customized
        public static MatchType ToCore(this telnorix.proto.msg.MatchType cust_value)
        {
            // Reverse cast used by the same two ToCore converters for match_type.
            return (MatchType)cust_value;
        }
 
        // -------------------------------------------------------
        // LeagueType -> origin
        public static telnorix.proto.msg.LeagueType ToOrigin(this LeagueType cust_value)
        {
            // Used for league_type by the same two converters that use the MatchType cast.
            return (telnorix.proto.msg.LeagueType)cust_value;
        }
 
        // -------------------------------------------------------
        // LeagueType -> customized
        public static LeagueType ToCore(this telnorix.proto.msg.LeagueType cust_value)
        {
            // Reverse cast for league_type.
            return (LeagueType)cust_value;
        }
 
        // -------------------------------------------------------
        // ExitMatchType -> origin
        public static telnorix.proto.msg.ExitMatchType ToOrigin(this ExitMatchType cust_value)
        {
            // Used for exit_type by the PlayerMatchData, ExitGameReqInfo and ExitGameRespInfo
            // converters. A value that names no member still passes unchanged.
            return (telnorix.proto.msg.ExitMatchType)cust_value;
        }
 
        // -------------------------------------------------------
        // ExitMatchType -> customized
        public static ExitMatchType ToCore(this telnorix.proto.msg.ExitMatchType cust_value)
        {
            // Reverse cast for exit_type, used by the ToCore side of the same three converters.
            return (ExitMatchType)cust_value;
        }
 
        // -------------------------------------------------------
        // AnimType -> origin
        public static telnorix.proto.msg.AnimType ToOrigin(this AnimType cust_value)
        {
            // Cast converter with the same behaviour as the others: numeric value kept, nothing
            // validated.
            return (telnorix.proto.msg.AnimType)cust_value;
        }
 
        // -------------------------------------------------------
        // AnimType -> customized
        public static AnimType ToCore(this telnorix.proto.msg.AnimType cust_value)
        {
            // Reverse cast of the animation type.
            return (AnimType)cust_value;
        }
 
        // -------------------------------------------------------
        // MoveType -> origin
        public static telnorix.proto.msg.MoveType ToOrigin(this MoveType cust_value)
        {
            // Cast converter; the value is carried as a number without being checked.
            return (telnorix.proto.msg.MoveType)cust_value;
        }
 
        // -------------------------------------------------------
        // MoveType -> customized
        public static MoveType ToCore(this telnorix.proto.msg.MoveType cust_value)
        {
            // Reverse cast of the move type.
            return (MoveType)cust_value;
        }
 
        // -------------------------------------------------------
        // GenderType -> origin
        public static telnorix.proto.msg.GenderType ToOrigin(this GenderType cust_value)
        {
            // Cast converter; the value is carried as a number without being checked.
            return (telnorix.proto.msg.GenderType)cust_value;
        }
 
        // -------------------------------------------------------
        // GenderType -> customized
        public static GenderType ToCore(this telnorix.proto.msg.GenderType cust_value)
        {
            // Reverse cast of the gender type.
            return (GenderType)cust_value;
        }
 
        // -------------------------------------------------------
        // BodyType -> origin
        public static telnorix.proto.msg.BodyType ToOrigin(this BodyType cust_value)
        {
            // Cast converter; the value is carried as a number without being checked.
            return (telnorix.proto.msg.BodyType)cust_value;
        }
 
        // -------------------------------------------------------
        // BodyType -> customized
        public static BodyType ToCore(this telnorix.proto.msg.BodyType cust_value)
        {
            // Reverse cast of the body type.
            return (BodyType)cust_value;
        }
 
        // -------------------------------------------------------
        // MatchDetailData -> origin
        public static telnorix.proto.msg.MatchDetailData ToOrigin(this MatchDetailData cust_value)
        {
            // Converts the match setup. match_type and league_type go through casts, role_players
            // and npc_players through element loops, and a long run of direct copies covers seeds,
            // timing limits, ids and both sides' names, icons and champion counts. Home and away
            // members are copied pairwise without swapping, so home_champion_gold 3 and
            // away_champion_gold 1 stay on their own sides.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.MatchDetailData orig_result = new telnorix.proto.msg.MatchDetailData();

            orig_result.match_type = ToOrigin(cust_value.match_type);

            orig_result.league_type = ToOrigin(cust_value.league_type);

            orig_result.isPvP = cust_value.isPvP;

            // random_seed is copied exactly, so anything seeded from it on the other side starts
            // from the same number.
            orig_result.random_seed = cust_value.random_seed;

            orig_result.game_mode_id = cust_value.game_mode_id;

            // Null players are dropped and the rest keep their order, so [p0, null, p2] becomes
            // [p0', p2']. Positions in this list match the source only when the source holds no
            // nulls.
            if (cust_value.role_players != null)
            {
                foreach (var value in cust_value.role_players)
                {
                    if (value != null)
                        orig_result.role_players.Add(ToOrigin(value));
                }
            }

            // Built separately from role_players. The two lists are never merged or cross-checked,
            // so an entry present in both appears in both outputs.
            if (cust_value.npc_players != null)
            {
                foreach (var value in cust_value.npc_players)
                {
                    if (value != null)
                        orig_result.npc_players.Add(ToOrigin(value));
                }
            }

            // Timing values are copied with no unit conversion. match_time, overtime_limit,
            // count24_time, offline_time_limit and award_time keep their meaning only if both
            // models use the same units.
            orig_result.match_time = cust_value.match_time;

            orig_result.overtime_limit = cust_value.overtime_limit;

            orig_result.count24_time = cust_value.count24_time;

            orig_result.offline_time_limit = cust_value.offline_time_limit;

            orig_result.award_time = cust_value.award_time;

            orig_result.scene_id = cust_value.scene_id;

            orig_result.room_id = cust_value.room_id;

            orig_result.update_interval = cust_value.update_interval;

            orig_result.enable_trace = cust_value.enable_trace;

            orig_result.watch_id = cust_value.watch_id;

            // Team display members are plain copies: nothing trims, defaults or checks them, so an
            // empty team name on one side is still empty on the other.
            orig_result.home_corps_name = cust_value.home_corps_name;

            orig_result.home_corps_icon = cust_value.home_corps_icon;

            orig_result.home_team_name = cust_value.home_team_name;

            orig_result.away_corps_name = cust_value.away_corps_name;

            orig_result.away_corps_icon = cust_value.away_corps_icon;

            orig_result.away_team_name = cust_value.away_team_name;

            orig_result.home_champion_gold = cust_value.home_champion_gold;

            orig_result.home_champion_silver = cust_value.home_champion_silver;

            orig_result.home_champion_bronze = cust_value.home_champion_bronze;

            orig_result.away_champion_gold = cust_value.away_champion_gold;

            orig_result.away_champion_silver = cust_value.away_champion_silver;

            orig_result.away_champion_bronze = cust_value.away_champion_bronze;

            return orig_result;
        }

        // -------------------------------------------------------
        // MatchDetailData -> customized
        public static MatchDetailData ToCore(this telnorix.proto.msg.MatchDetailData orig_value)
        {
            // Reverse of the match-setup conversion, with the same members in the same order. A
            // round trip keeps every scalar and enum value and drops only null players.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            MatchDetailData cust_result = new MatchDetailData();

            cust_result.match_type = ToCore(orig_value.match_type);
 
            cust_result.league_type = ToCore(orig_value.league_type);
 
            cust_result.isPvP = orig_value.isPvP;
 
            cust_result.random_seed = orig_value.random_seed;
 
            cust_result.game_mode_id = orig_value.game_mode_id;
 
            // Players are rebuilt through their element overload, so each returned player is a new
            // object whose own nested lists are rebuilt too.
            if (orig_value.role_players != null)
            {
                foreach (var value in orig_value.role_players)
                {
                    if (value != null)
                        cust_result.role_players.Add(ToCore(value));
                }
            }

            // Handled apart from role_players, with the same null skipping, so both lists shrink
            // only by their own null entries.
            if (orig_value.npc_players != null)
            {
                foreach (var value in orig_value.npc_players)
                {
                    if (value != null)
                        cust_result.npc_players.Add(ToCore(value));
                }
            }

            cust_result.match_time = orig_value.match_time;
 
            cust_result.overtime_limit = orig_value.overtime_limit;
 
            cust_result.count24_time = orig_value.count24_time;
 
            cust_result.offline_time_limit = orig_value.offline_time_limit;
 
            cust_result.award_time = orig_value.award_time;
 
            cust_result.scene_id = orig_value.scene_id;
 
            cust_result.room_id = orig_value.room_id;
 
            cust_result.update_interval = orig_value.update_interval;
 
            cust_result.enable_trace = orig_value.enable_trace;
 
            cust_result.watch_id = orig_value.watch_id;
 
            cust_result.home_corps_name = orig_value.home_corps_name;
 
            cust_result.home_corps_icon = orig_value.home_corps_icon;
 
            cust_result.home_team_name = orig_value.home_team_name;
 
            cust_result.away_corps_name = orig_value.away_corps_name;
 
            cust_result.away_corps_icon = orig_value.away_corps_icon;
 
            cust_result.away_team_name = orig_value.away_team_name;
 
            cust_result.home_champion_gold = orig_value.home_champion_gold;
 
            cust_result.home_champion_silver = orig_value.home_champion_silver;
 
            cust_result.home_champion_bronze = orig_value.home_champion_bronze;
 
            cust_result.away_champion_gold = orig_value.away_champion_gold;
 
            cust_result.away_champion_silver = orig_value.away_champion_silver;
 
            cust_result.away_champion_bronze = orig_value.away_champion_bronze;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // PlayerData -> origin
        public static telnorix.proto.msg.PlayerData ToOrigin(this PlayerData cust_value)
        {
            // Converts a player: roles and fashion_items go through filtered loops, badge_info and
            // drill_info through guarded member calls, and the rest is copied. For example, a
            // player with two roles, no fashion items, a badge_info and no drill_info ends up with
            // two converted roles, no appended fashion items, a converted badge_info and an
            // unassigned drill_info.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.PlayerData orig_result = new telnorix.proto.msg.PlayerData();

            orig_result.acc_id = cust_value.acc_id;

            orig_result.name = cust_value.name;

            orig_result.level = cust_value.level;

            // Roles are converted in source order. With a null at the front, the first converted
            // role is the source's second role.
            if (cust_value.roles != null)
            {
                foreach (var value in cust_value.roles)
                {
                    if (value != null)
                        orig_result.roles.Add(ToOrigin(value));
                }
            }

            // Counters such as race_times, win_times and winning_streak are copied as they are.
            // The converter does not check that win_times stays at or below race_times.
            orig_result.is_room_master = cust_value.is_room_master;

            orig_result.is_home_field = cust_value.is_home_field;

            orig_result.race_times = cust_value.race_times;

            orig_result.win_times = cust_value.win_times;

            orig_result.winning_streak = cust_value.winning_streak;

            // fashion_items goes through element conversion rather than AddRange, so each item is
            // rebuilt as a new target object and null items are dropped.
            if (cust_value.fashion_items != null)
            {
                foreach (var value in cust_value.fashion_items)
                {
                    if (value != null)
                        orig_result.fashion_items.Add(ToOrigin(value));
                }
            }

            // Guarded because the nested converter throws on null. With no badge_info, the target
            // member keeps its constructed value.
            if (cust_value.badge_info != null)
                orig_result.badge_info = ToOrigin(cust_value.badge_info);

            orig_result.score = cust_value.score;

            orig_result.pos = cust_value.pos;

            orig_result.open_id = cust_value.open_id;

            orig_result.vip = cust_value.vip;

            orig_result.is_star = cust_value.is_star;

            // Same guard for drill_info. Its converter walks the whole drill tree, so a player
            // carrying drill data costs noticeably more to convert than one without.
            if (cust_value.drill_info != null)
                orig_result.drill_info = ToOrigin(cust_value.drill_info);

            orig_result.cur_trophy = cust_value.cur_trophy;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // PlayerData -> customized
        public static PlayerData ToCore(this telnorix.proto.msg.PlayerData orig_value)
        {
            // Reverse direction, with the same member set and guards. score, pos, vip and
            // cur_trophy are copied directly, so a player with score 1500 and pos 2 arrives with
            // 1500 and 2.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            PlayerData cust_result = new PlayerData();

            cust_result.acc_id = orig_value.acc_id;
 
            cust_result.name = orig_value.name;
 
            cust_result.level = orig_value.level;
 
            // The loop matches the outgoing one, so ToOrigin followed by ToCore keeps the non-null
            // roles in order.
            if (orig_value.roles != null)
            {
                foreach (var value in orig_value.roles)
                {
                    if (value != null)
                        cust_result.roles.Add(ToCore(value));
                }
            }

            cust_result.is_room_master = orig_value.is_room_master;
 
            cust_result.is_home_field = orig_value.is_home_field;
 
            cust_result.race_times = orig_value.race_times;
 
            cust_result.win_times = orig_value.win_times;
 
            cust_result.winning_streak = orig_value.winning_streak;
 
            if (orig_value.fashion_items != null)
            {
                foreach (var value in orig_value.fashion_items)
                {
                    if (value != null)
                        cust_result.fashion_items.Add(ToCore(value));
                }
            }

            // Skipped when null, so the returned player's badge_info stays at the target's
            // constructed value and is not replaced with an empty one.
            if (orig_value.badge_info != null)
                cust_result.badge_info = ToCore(orig_value.badge_info);
 
            cust_result.score = orig_value.score;
 
            cust_result.pos = orig_value.pos;
 
            cust_result.open_id = orig_value.open_id;
 
            cust_result.vip = orig_value.vip;
 
            cust_result.is_star = orig_value.is_star;

            // Reverse guard for drill_info, matching the one in the other direction.
            if (orig_value.drill_info != null)
                cust_result.drill_info = ToCore(orig_value.drill_info);

            cust_result.cur_trophy = orig_value.cur_trophy;

            return cust_result;
        }

        // -------------------------------------------------------
        // NpcPlayerData -> origin
        public static telnorix.proto.msg.NpcPlayerData ToOrigin(this NpcPlayerData cust_value)
        {
            // Converts npc_id, npc_roles through a filtered loop, and is_home_field, pos and
            // npc_name by copy. Three roles with one null give two converted roles in source
            // order.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.NpcPlayerData orig_result = new telnorix.proto.msg.NpcPlayerData();

            orig_result.npc_id = cust_value.npc_id;

            // NPC roles are converted one by one through their element overload; a null role is
            // skipped rather than raising an exception.
            if (cust_value.npc_roles != null)
            {
                foreach (var value in cust_value.npc_roles)
                {
                    if (value != null)
                        orig_result.npc_roles.Add(ToOrigin(value));
                }
            }

            orig_result.is_home_field = cust_value.is_home_field;

            orig_result.pos = cust_value.pos;

            orig_result.npc_name = cust_value.npc_name;

            return orig_result;
        }

        // -------------------------------------------------------
        // NpcPlayerData -> customized
        public static NpcPlayerData ToCore(this telnorix.proto.msg.NpcPlayerData orig_value)
        {
            // Reverse direction. npc_roles entries are rebuilt, while npc_id and npc_name are
            // assigned, so a reference-typed npc_name would be shared by both objects.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            NpcPlayerData cust_result = new NpcPlayerData();

            cust_result.npc_id = orig_value.npc_id;

            // Same filter as the outgoing direction, so the returned role count equals the number
            // of non-null source roles.
            if (orig_value.npc_roles != null)
            {
                foreach (var value in orig_value.npc_roles)
                {
                    if (value != null)
                        cust_result.npc_roles.Add(ToCore(value));
                }
            }

            cust_result.is_home_field = orig_value.is_home_field;

            cust_result.pos = orig_value.pos;

            cust_result.npc_name = orig_value.npc_name;

            return cust_result;
        }

        // -------------------------------------------------------
        // GameData -> origin
        public static telnorix.proto.msg.GameData ToOrigin(this GameData cust_value)
        {
            // Twenty-two members, all copied directly, with nothing derived. No total is formed
            // from two_score and three_score, and show_win_times and show_race_times are carried
            // beside win_times and race_times without being compared. Values such as two_score 4
            // and three_score 2 arrive as 4 and 2.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.GameData orig_result = new telnorix.proto.msg.GameData();

            orig_result.acc_id = cust_value.acc_id;

            orig_result.role_id = cust_value.role_id;

            orig_result.two_score = cust_value.two_score;

            orig_result.shoot_times = cust_value.shoot_times;

            orig_result.three_score = cust_value.three_score;

            orig_result.far_shoot_times = cust_value.far_shoot_times;

            orig_result.steal = cust_value.steal;

            orig_result.block = cust_value.block;

            orig_result.rebound = cust_value.rebound;

            orig_result.assist = cust_value.assist;

            orig_result.mvp = cust_value.mvp;

            orig_result.name = cust_value.name;

            orig_result.index = cust_value.index;

            orig_result.body_throw_catch = cust_value.body_throw_catch;

            orig_result.interception = cust_value.interception;

            orig_result.race_times = cust_value.race_times;

            orig_result.win_times = cust_value.win_times;

            orig_result.show_win_times = cust_value.show_win_times;

            orig_result.show_race_times = cust_value.show_race_times;

            orig_result.icon = cust_value.icon;

            orig_result.role_grade = cust_value.role_grade;

            orig_result.platfrom = cust_value.platfrom;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // GameData -> customized
        public static GameData ToCore(this telnorix.proto.msg.GameData orig_value)
        {
            // Reverse of the stats conversion, member for member. Each assignment compiles only
            // while both types keep the same member name, so renaming one side breaks the build
            // rather than silently dropping a value.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            GameData cust_result = new GameData();

            cust_result.acc_id = orig_value.acc_id;
 
            cust_result.role_id = orig_value.role_id;
 
            cust_result.two_score = orig_value.two_score;
 
            cust_result.shoot_times = orig_value.shoot_times;
 
            cust_result.three_score = orig_value.three_score;
 
            cust_result.far_shoot_times = orig_value.far_shoot_times;
 
            cust_result.steal = orig_value.steal;
 
            cust_result.block = orig_value.block;
 
            cust_result.rebound = orig_value.rebound;
 
            cust_result.assist = orig_value.assist;
 
            cust_result.mvp = orig_value.mvp;
 
            cust_result.name = orig_value.name;
 
            cust_result.index = orig_value.index;
 
            cust_result.body_throw_catch = orig_value.body_throw_catch;
 
            cust_result.interception = orig_value.interception;
 
            cust_result.race_times = orig_value.race_times;
 
            cust_result.win_times = orig_value.win_times;
 
            cust_result.show_win_times = orig_value.show_win_times;
 
            cust_result.show_race_times = orig_value.show_race_times;
 
            cust_result.icon = orig_value.icon;
 
            cust_result.role_grade = orig_value.role_grade;
 
            cust_result.platfrom = orig_value.platfrom;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // RoleInfoCore -> origin
        public static telnorix.proto.msg.RoleInfoCore ToOrigin(this RoleInfoCore cust_value)
        {
            // Converts a role. The three slot lists skill_slot_info, fashion_slot_info and
            // goal_show_slot_info each go through their own filtered loop; id, index, acc_id,
            // badge_book_id, is_show_fashion and grade are copied. A null dropped from one list
            // shifts only that list, and the others keep their positions.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.RoleInfoCore orig_result = new telnorix.proto.msg.RoleInfoCore();

            orig_result.id = cust_value.id;

            // Skill slots are rebuilt individually. If slot positions carry meaning, a null in the
            // source moves every later slot forward one place.
            if (cust_value.skill_slot_info != null)
            {
                foreach (var value in cust_value.skill_slot_info)
                {
                    if (value != null)
                        orig_result.skill_slot_info.Add(ToOrigin(value));
                }
            }

            // Fashion slots are filtered and converted separately from the skill slots; the two
            // lists never influence each other.
            if (cust_value.fashion_slot_info != null)
            {
                foreach (var value in cust_value.fashion_slot_info)
                {
                    if (value != null)
                        orig_result.fashion_slot_info.Add(ToOrigin(value));
                }
            }

            orig_result.index = cust_value.index;

            orig_result.acc_id = cust_value.acc_id;

            // badge_book_id is copied as a plain value and is not checked against any badge data
            // held elsewhere, so it may name a book the target side does not hold.
            orig_result.badge_book_id = cust_value.badge_book_id;

            orig_result.is_show_fashion = cust_value.is_show_fashion;

            orig_result.grade = cust_value.grade;

            // The goal-show slots are the last list converted. Like the other two, a null entry
            // here is dropped, not kept as an empty slot.
            if (cust_value.goal_show_slot_info != null)
            {
                foreach (var value in cust_value.goal_show_slot_info)
                {
                    if (value != null)
                        orig_result.goal_show_slot_info.Add(ToOrigin(value));
                }
            }

            return orig_result;
        }
 
        // -------------------------------------------------------
        // RoleInfoCore -> customized
        public static RoleInfoCore ToCore(this telnorix.proto.msg.RoleInfoCore orig_value)
        {
            // Reverse direction. With skill_slot_info holding four slots, one of them null, the
            // result holds three converted slots in source order.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            RoleInfoCore cust_result = new RoleInfoCore();

            cust_result.id = orig_value.id;
 
            // The same per-element conversion as the outgoing direction, so each returned slot is
            // a fresh object.
            if (orig_value.skill_slot_info != null)
            {
                foreach (var value in orig_value.skill_slot_info)
                {
                    if (value != null)
                        cust_result.skill_slot_info.Add(ToCore(value));
                }
            }

            if (orig_value.fashion_slot_info != null)
            {
                foreach (var value in orig_value.fashion_slot_info)
                {
                    if (value != null)
                        cust_result.fashion_slot_info.Add(ToCore(value));
                }
            }

            cust_result.index = orig_value.index;
 
            cust_result.acc_id = orig_value.acc_id;
 
            cust_result.badge_book_id = orig_value.badge_book_id;
 
            cust_result.is_show_fashion = orig_value.is_show_fashion;
 
            cust_result.grade = orig_value.grade;
 
            // Mirrors the goal-show loop in the other direction, with the same null skipping.
            if (orig_value.goal_show_slot_info != null)
            {
                foreach (var value in orig_value.goal_show_slot_info)
                {
                    if (value != null)
                        cust_result.goal_show_slot_info.Add(ToCore(value));
                }
            }

            return cust_result;
        }
 
        // -------------------------------------------------------
        // NpcRoleInfo -> origin
        public static telnorix.proto.msg.NpcRoleInfo ToOrigin(this NpcRoleInfo cust_value)
        {
            // Copies npc_role_id, index and grade. No lookup is made, so any npc_role_id passes
            // unchanged.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.NpcRoleInfo orig_result = new telnorix.proto.msg.NpcRoleInfo();

            orig_result.npc_role_id = cust_value.npc_role_id;

            orig_result.index = cust_value.index;

            orig_result.grade = cust_value.grade;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // NpcRoleInfo -> customized
        public static NpcRoleInfo ToCore(this telnorix.proto.msg.NpcRoleInfo orig_value)
        {
            // Reverse of the NPC role conversion: the same three members, copied the same way.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            NpcRoleInfo cust_result = new NpcRoleInfo();

            cust_result.npc_role_id = orig_value.npc_role_id;
 
            cust_result.index = orig_value.index;
 
            cust_result.grade = orig_value.grade;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // GameBeginResp -> origin
        public static telnorix.proto.msg.GameBeginResp ToOrigin(this GameBeginResp cust_value)
        {
            // Copies result, enable_sync_check, sync_check_interval and room_id.
            // sync_check_interval is not validated against enable_sync_check, so an interval is
            // carried even when the check is off.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.GameBeginResp orig_result = new telnorix.proto.msg.GameBeginResp();

            orig_result.result = cust_value.result;

            orig_result.enable_sync_check = cust_value.enable_sync_check;

            orig_result.sync_check_interval = cust_value.sync_check_interval;

            orig_result.room_id = cust_value.room_id;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // GameBeginResp -> customized
        public static GameBeginResp ToCore(this telnorix.proto.msg.GameBeginResp orig_value)
        {
            // Reverse direction; the four members are independent copies, and nothing depends on
            // result.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            GameBeginResp cust_result = new GameBeginResp();

            cust_result.result = orig_value.result;
 
            cust_result.enable_sync_check = orig_value.enable_sync_check;
 
            cust_result.sync_check_interval = orig_value.sync_check_interval;
 
            cust_result.room_id = orig_value.room_id;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // MatchReplayData -> origin
        public static telnorix.proto.msg.MatchReplayData ToOrigin(this MatchReplayData cust_value)
        {
            // Converts match_data when present and every non-null frame. A replay of 1800 frames
            // builds 1800 new frame objects plus their inner lists, so the work grows with replay
            // length. A dropped null frame closes the gap, so after it, list positions no longer
            // match the count of frames in the source.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.MatchReplayData orig_result = new telnorix.proto.msg.MatchReplayData();

            // Guarded like every nested message; a replay without match_data still converts its
            // frames.
            if (cust_value.match_data != null)
                orig_result.match_data = ToOrigin(cust_value.match_data);

            // Frames keep their order. Any consumer that replays them by list position sees the
            // same sequence as the source, minus null entries.
            if (cust_value.frames != null)
            {
                foreach (var value in cust_value.frames)
                {
                    if (value != null)
                        orig_result.frames.Add(ToOrigin(value));
                }
            }

            return orig_result;
        }

        // -------------------------------------------------------
        // MatchReplayData -> customized
        public static MatchReplayData ToCore(this telnorix.proto.msg.MatchReplayData orig_value)
        {
            // Reverse of the replay conversion. ToCore(ToOrigin(r)) for a replay with no null
            // frames gives the same frame count in the same order.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            MatchReplayData cust_result = new MatchReplayData();

            // match_data is rebuilt through its own converter, so its whole subtree is rebuilt as
            // new objects.
            if (orig_value.match_data != null)
                cust_result.match_data = ToCore(orig_value.match_data);

            // Same filtered loop as the outgoing direction.
            if (orig_value.frames != null)
            {
                foreach (var value in orig_value.frames)
                {
                    if (value != null)
                        cust_result.frames.Add(ToCore(value));
                }
            }

            return cust_result;
        }
 
        // -------------------------------------------------------
        // MatchReplayResult -> origin
        public static telnorix.proto.msg.MatchReplayResult ToOrigin(this MatchReplayResult cust_value)
        {
            // Copies error and room_id, casts match_type and league_type, and converts team_data
            // when present. error is copied, not interpreted, so team_data is converted even when
            // error is set.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.MatchReplayResult orig_result = new telnorix.proto.msg.MatchReplayResult();

            orig_result.error = cust_value.error;

            orig_result.room_id = cust_value.room_id;

            orig_result.match_type = ToOrigin(cust_value.match_type);

            orig_result.league_type = ToOrigin(cust_value.league_type);

            // team_data goes through its converter, which rebuilds every non-null player entry it
            // contains.
            if (cust_value.team_data != null)
                orig_result.team_data = ToOrigin(cust_value.team_data);

            return orig_result;
        }
 
        // -------------------------------------------------------
        // MatchReplayResult -> customized
        public static MatchReplayResult ToCore(this telnorix.proto.msg.MatchReplayResult orig_value)
        {
            // Reverse direction with the same guards and casts. A result with error 0 and no
            // team_data arrives with error 0 and an unassigned team_data.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            MatchReplayResult cust_result = new MatchReplayResult();

            cust_result.error = orig_value.error;
 
            cust_result.room_id = orig_value.room_id;
 
            cust_result.match_type = ToCore(orig_value.match_type);
 
            cust_result.league_type = ToCore(orig_value.league_type);

            if (orig_value.team_data != null)
                cust_result.team_data = ToCore(orig_value.team_data);

            return cust_result;
        }
 
        // -------------------------------------------------------
        // FrameInfo -> origin
        public static telnorix.proto.msg.FrameInfo ToOrigin(this FrameInfo cust_value)
        {
            // Copies frame_num and appends inputs and client_states without per-element conversion
            // or null filtering. A frame with 6 inputs and 6 client states yields two target
            // lists, each gaining those 6 entries after any the constructor provided;
            // reference-typed entries end up shared between the two frames.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.FrameInfo orig_result = new telnorix.proto.msg.FrameInfo();

            orig_result.frame_num = cust_value.frame_num;

            // inputs and client_states are appended in separate calls, so a null inputs list does
            // not stop client_states from being copied.
            if (cust_value.inputs != null)
                orig_result.inputs.AddRange(cust_value.inputs);

            if (cust_value.client_states != null)
                orig_result.client_states.AddRange(cust_value.client_states);

            return orig_result;
        }
 
        // -------------------------------------------------------
        // FrameInfo -> customized
        public static FrameInfo ToCore(this telnorix.proto.msg.FrameInfo orig_value)
        {
            // Reverse direction with the same append rules. frame_num is copied, not renumbered,
            // so it keeps its value even if the frame sits at a different list position.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            FrameInfo cust_result = new FrameInfo();

            cust_result.frame_num = orig_value.frame_num;

            if (orig_value.inputs != null)
                cust_result.inputs.AddRange(orig_value.inputs);

            if (orig_value.client_states != null)
                cust_result.client_states.AddRange(orig_value.client_states);

            return cust_result;
        }
 
        // -------------------------------------------------------
        // PlayFrame -> origin
        public static telnorix.proto.msg.PlayFrame ToOrigin(this PlayFrame cust_value)
        {
            // A frame batch: each non-null element of frames is converted in order, so [f10, null,
            // f12] gives [f10', f12'].
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.PlayFrame orig_result = new telnorix.proto.msg.PlayFrame();

            // Each frame is rebuilt through its element overload; a null frame is dropped instead
            // of stopping the batch.
            if (cust_value.frames != null)
            {
                foreach (var value in cust_value.frames)
                {
                    if (value != null)
                        orig_result.frames.Add(ToOrigin(value));
                }
            }

            return orig_result;
        }
 
        // -------------------------------------------------------
        // PlayFrame -> customized
        public static PlayFrame ToCore(this telnorix.proto.msg.PlayFrame orig_value)
        {
            // Reverse of the batch conversion, with the same order and null rules.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            PlayFrame cust_result = new PlayFrame();

            if (orig_value.frames != null)
            {
                foreach (var value in orig_value.frames)
                {
                    if (value != null)
                        cust_result.frames.Add(ToCore(value));
                }
            }

            return cust_result;
        }
 
        // -------------------------------------------------------
        // PlayerMatchData -> origin
        public static telnorix.proto.msg.PlayerMatchData ToOrigin(this PlayerMatchData cust_value)
        {
            // Copies acc_id, casts exit_type and converts role_data when present. exit_type is
            // carried whether or not role_data exists.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.PlayerMatchData orig_result = new telnorix.proto.msg.PlayerMatchData();

            orig_result.acc_id = cust_value.acc_id;

            orig_result.exit_type = ToOrigin(cust_value.exit_type);

            // Guarded because the nested converter throws on null; without role_data, the target
            // keeps its constructed value.
            if (cust_value.role_data != null)
                orig_result.role_data = ToOrigin(cust_value.role_data);

            return orig_result;
        }
 
        // -------------------------------------------------------
        // PlayerMatchData -> customized
        public static PlayerMatchData ToCore(this telnorix.proto.msg.PlayerMatchData orig_value)
        {
            // Reverse direction, with the same three members and the same guard.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            PlayerMatchData cust_result = new PlayerMatchData();

            cust_result.acc_id = orig_value.acc_id;
 
            cust_result.exit_type = ToCore(orig_value.exit_type);

            if (orig_value.role_data != null)
                cust_result.role_data = ToCore(orig_value.role_data);

            return cust_result;
        }
 
        // -------------------------------------------------------
        // RoleMatchData -> origin
        public static telnorix.proto.msg.RoleMatchData ToOrigin(this RoleMatchData cust_value)
        {
            // Ten members, all copied. score_total is not recomputed from score_near, score_middle
            // and score_far, so parts 4, 6 and 3 with a total of 20 arrive as 4, 6, 3 and 20.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.RoleMatchData orig_result = new telnorix.proto.msg.RoleMatchData();

            orig_result.role_id = cust_value.role_id;

            orig_result.score_near = cust_value.score_near;

            orig_result.score_middle = cust_value.score_middle;

            orig_result.score_far = cust_value.score_far;

            orig_result.score_total = cust_value.score_total;

            orig_result.rebound = cust_value.rebound;

            orig_result.block = cust_value.block;

            orig_result.assist = cust_value.assist;

            orig_result.steal = cust_value.steal;

            orig_result.skill_use = cust_value.skill_use;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // RoleMatchData -> customized
        public static RoleMatchData ToCore(this telnorix.proto.msg.RoleMatchData orig_value)
        {
            // Reverse of the role match conversion; the same ten members cross unchanged.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            RoleMatchData cust_result = new RoleMatchData();

            cust_result.role_id = orig_value.role_id;
 
            cust_result.score_near = orig_value.score_near;
 
            cust_result.score_middle = orig_value.score_middle;
 
            cust_result.score_far = orig_value.score_far;
 
            cust_result.score_total = orig_value.score_total;
 
            cust_result.rebound = orig_value.rebound;
 
            cust_result.block = orig_value.block;
 
            cust_result.assist = orig_value.assist;
 
            cust_result.steal = orig_value.steal;
 
            cust_result.skill_use = orig_value.skill_use;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // TeamMatchData -> origin
        public static telnorix.proto.msg.TeamMatchData ToOrigin(this TeamMatchData cust_value)
        {
            // Copies race_time, the four score members and extra_time, and converts player_data
            // through a filtered loop. Home and away scores are not summed from player entries, so
            // a home_score of 21 arrives as 21 even if the player entries add up to 19.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.TeamMatchData orig_result = new telnorix.proto.msg.TeamMatchData();

            orig_result.race_time = cust_value.race_time;

            // Player entries are rebuilt one by one. A null entry disappears, and the others keep
            // their order.
            if (cust_value.player_data != null)
            {
                foreach (var value in cust_value.player_data)
                {
                    if (value != null)
                        orig_result.player_data.Add(ToOrigin(value));
                }
            }

            orig_result.home_score = cust_value.home_score;

            orig_result.away_score = cust_value.away_score;

            orig_result.extra_time = cust_value.extra_time;

            orig_result.home_short_score = cust_value.home_short_score;

            orig_result.away_short_score = cust_value.away_short_score;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // TeamMatchData -> customized
        public static TeamMatchData ToCore(this telnorix.proto.msg.TeamMatchData orig_value)
        {
            // Reverse direction, with the same members and the same null skipping.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            TeamMatchData cust_result = new TeamMatchData();

            cust_result.race_time = orig_value.race_time;
 
            // Mirrors the outgoing loop, so a round trip returns the non-null player entries in
            // the same order.
            if (orig_value.player_data != null)
            {
                foreach (var value in orig_value.player_data)
                {
                    if (value != null)
                        cust_result.player_data.Add(ToCore(value));
                }
            }

            cust_result.home_score = orig_value.home_score;
 
            cust_result.away_score = orig_value.away_score;
 
            cust_result.extra_time = orig_value.extra_time;
 
            cust_result.home_short_score = orig_value.home_short_score;
 
            cust_result.away_short_score = orig_value.away_short_score;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // MatchRoleData -> origin
        public static telnorix.proto.msg.MatchRoleData ToOrigin(this MatchRoleData cust_value)
        {
            // Copies 64 plain members and converts skill_data. Shot members come in shoot,
            // open_shoot and score triples per zone and move, and block, body throw catch, rebound
            // and steal come in attempt, valid and success triples. Each is copied on its own with
            // no ordering check, so block_times 5, valid_block_times 3 and success_block_times 2
            // arrive unchanged, and so would an inconsistent triple.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.MatchRoleData orig_result = new telnorix.proto.msg.MatchRoleData();

            orig_result.near_shoot = cust_value.near_shoot;

            orig_result.near_open_shoot = cust_value.near_open_shoot;

            orig_result.near_score = cust_value.near_score;

            orig_result.mid_shoot = cust_value.mid_shoot;

            orig_result.mid_open_shoot = cust_value.mid_open_shoot;

            orig_result.mid_score = cust_value.mid_score;

            orig_result.far_shoot = cust_value.far_shoot;

            orig_result.far_open_shoot = cust_value.far_open_shoot;

            orig_result.far_score = cust_value.far_score;

            orig_result.layup_near_shoot = cust_value.layup_near_shoot;

            orig_result.layup_near_open_shoot = cust_value.layup_near_open_shoot;

            orig_result.layup_near_score = cust_value.layup_near_score;

            orig_result.layup_mid_shoot = cust_value.layup_mid_shoot;

            orig_result.layup_mid_open_shoot = cust_value.layup_mid_open_shoot;

            orig_result.layup_mid_score = cust_value.layup_mid_score;

            orig_result.dunk_near_shoot = cust_value.dunk_near_shoot;

            orig_result.dunk_near_open_shoot = cust_value.dunk_near_open_shoot;

            orig_result.dunk_near_score = cust_value.dunk_near_score;

            orig_result.dunk_mid_shoot = cust_value.dunk_mid_shoot;

            orig_result.dunk_mid_open_shoot = cust_value.dunk_mid_open_shoot;

            orig_result.dunk_mid_score = cust_value.dunk_mid_score;

            orig_result.block_times = cust_value.block_times;

            orig_result.valid_block_times = cust_value.valid_block_times;

            orig_result.success_block_times = cust_value.success_block_times;

            orig_result.body_throw_catch_times = cust_value.body_throw_catch_times;

            orig_result.valid_body_throw_catch_times = cust_value.valid_body_throw_catch_times;

            orig_result.success_body_throw_catch_times = cust_value.success_body_throw_catch_times;

            orig_result.rebound_times = cust_value.rebound_times;

            orig_result.valid_rebound_times = cust_value.valid_rebound_times;

            orig_result.success_rebound_times = cust_value.success_rebound_times;

            orig_result.steal_times = cust_value.steal_times;

            orig_result.valid_steal_times = cust_value.valid_steal_times;

            orig_result.success_steal_times = cust_value.success_steal_times;

            orig_result.secondary_attack = cust_value.secondary_attack;

            orig_result.floor_ball = cust_value.floor_ball;

            orig_result.cross_times = cust_value.cross_times;

            orig_result.success_cross_times = cust_value.success_cross_times;

            orig_result.interception = cust_value.interception;

            // win_times and race_times are copied here separately from show_win_times and
            // show_race_times further down; the two pairs are never reconciled.
            orig_result.win_times = cust_value.win_times;

            orig_result.race_times = cust_value.race_times;

            // The five king members are plain copies; nothing here decides or checks which role
            // earns them.
            orig_result.score_king = cust_value.score_king;

            orig_result.rebound_king = cust_value.rebound_king;

            orig_result.block_king = cust_value.block_king;

            orig_result.assist_king = cust_value.assist_king;

            orig_result.steal_king = cust_value.steal_king;

            orig_result.index = cust_value.index;

            orig_result.role_id = cust_value.role_id;

            // skill_data elements go through their own converter, with nulls dropped. This is the
            // only list in the role stats, so it is the only place where entries can disappear.
            if (cust_value.skill_data != null)
            {
                foreach (var value in cust_value.skill_data)
                {
                    if (value != null)
                        orig_result.skill_data.Add(ToOrigin(value));
                }
            }

            // The members after the loop are copied the same way as those before it; the loop's
            // place in the sequence has no effect on them.
            orig_result.kill_goal = cust_value.kill_goal;

            orig_result.show_win_times = cust_value.show_win_times;

            orig_result.show_race_times = cust_value.show_race_times;

            orig_result.acc_id = cust_value.acc_id;

            orig_result.goalshow_times = cust_value.goalshow_times;

            orig_result.pick_and_role_times = cust_value.pick_and_role_times;

            orig_result.open_pass_times = cust_value.open_pass_times;

            orig_result.continous_score = cust_value.continous_score;

            orig_result.continous_mid_times = cust_value.continous_mid_times;

            orig_result.continous_far_times = cust_value.continous_far_times;

            orig_result.pick_mate_times = cust_value.pick_mate_times;

            orig_result.continous_rebound_times = cust_value.continous_rebound_times;

            orig_result.help_defense_block_times = cust_value.help_defense_block_times;

            orig_result.defense_cross_times = cust_value.defense_cross_times;

            orig_result.kill_goal_block = cust_value.kill_goal_block;

            orig_result.ultra_far = cust_value.ultra_far;

            orig_result.knock_down = cust_value.knock_down;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // MatchRoleData -> customized
        public static MatchRoleData ToCore(this telnorix.proto.msg.MatchRoleData orig_value)
        {
            // Reverse of the role stats conversion. The member list must stay identical to the one
            // above, because a counter copied in one direction only would fall back to the
            // target's default on a round trip.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            MatchRoleData cust_result = new MatchRoleData();

            cust_result.near_shoot = orig_value.near_shoot;
 
            cust_result.near_open_shoot = orig_value.near_open_shoot;
 
            cust_result.near_score = orig_value.near_score;
 
            cust_result.mid_shoot = orig_value.mid_shoot;
 
            cust_result.mid_open_shoot = orig_value.mid_open_shoot;
 
            cust_result.mid_score = orig_value.mid_score;
 
            cust_result.far_shoot = orig_value.far_shoot;
 
            cust_result.far_open_shoot = orig_value.far_open_shoot;
 
            cust_result.far_score = orig_value.far_score;
 
            cust_result.layup_near_shoot = orig_value.layup_near_shoot;
 
            cust_result.layup_near_open_shoot = orig_value.layup_near_open_shoot;
 
            cust_result.layup_near_score = orig_value.layup_near_score;
 
            cust_result.layup_mid_shoot = orig_value.layup_mid_shoot;
 
            cust_result.layup_mid_open_shoot = orig_value.layup_mid_open_shoot;
 
            cust_result.layup_mid_score = orig_value.layup_mid_score;
 
            cust_result.dunk_near_shoot = orig_value.dunk_near_shoot;
 
            cust_result.dunk_near_open_shoot = orig_value.dunk_near_open_shoot;
 
            cust_result.dunk_near_score = orig_value.dunk_near_score;
 
            cust_result.dunk_mid_shoot = orig_value.dunk_mid_shoot;
 
            cust_result.dunk_mid_open_shoot = orig_value.dunk_mid_open_shoot;
 
            cust_result.dunk_mid_score = orig_value.dunk_mid_score;
 
            cust_result.block_times = orig_value.block_times;
 
            cust_result.valid_block_times = orig_value.valid_block_times;
 
            cust_result.success_block_times = orig_value.success_block_times;
 
            cust_result.body_throw_catch_times = orig_value.body_throw_catch_times;
 
            cust_result.valid_body_throw_catch_times = orig_value.valid_body_throw_catch_times;
 
            cust_result.success_body_throw_catch_times = orig_value.success_body_throw_catch_times;
 
            cust_result.rebound_times = orig_value.rebound_times;
 
            cust_result.valid_rebound_times = orig_value.valid_rebound_times;
 
            cust_result.success_rebound_times = orig_value.success_rebound_times;
 
            cust_result.steal_times = orig_value.steal_times;
 
            cust_result.valid_steal_times = orig_value.valid_steal_times;
 
            cust_result.success_steal_times = orig_value.success_steal_times;
 
            cust_result.secondary_attack = orig_value.secondary_attack;
 
            cust_result.floor_ball = orig_value.floor_ball;
 
            cust_result.cross_times = orig_value.cross_times;
 
            cust_result.success_cross_times = orig_value.success_cross_times;
 
            cust_result.interception = orig_value.interception;
 
            cust_result.win_times = orig_value.win_times;
 
            cust_result.race_times = orig_value.race_times;
 
            cust_result.score_king = orig_value.score_king;
 
            cust_result.rebound_king = orig_value.rebound_king;
 
            cust_result.block_king = orig_value.block_king;
 
            cust_result.assist_king = orig_value.assist_king;
 
            cust_result.steal_king = orig_value.steal_king;
 
            cust_result.index = orig_value.index;
 
            cust_result.role_id = orig_value.role_id;

            // Same per-element conversion and null skip as the outgoing direction.
            if (orig_value.skill_data != null)
            {
                foreach (var value in orig_value.skill_data)
                {
                    if (value != null)
                        cust_result.skill_data.Add(ToCore(value));
                }
            }

            cust_result.kill_goal = orig_value.kill_goal;
 
            cust_result.show_win_times = orig_value.show_win_times;
 
            cust_result.show_race_times = orig_value.show_race_times;
 
            cust_result.acc_id = orig_value.acc_id;
 
            cust_result.goalshow_times = orig_value.goalshow_times;
 
            cust_result.pick_and_role_times = orig_value.pick_and_role_times;
 
            cust_result.open_pass_times = orig_value.open_pass_times;
 
            cust_result.continous_score = orig_value.continous_score;
 
            cust_result.continous_mid_times = orig_value.continous_mid_times;
 
            cust_result.continous_far_times = orig_value.continous_far_times;
 
            cust_result.pick_mate_times = orig_value.pick_mate_times;
 
            cust_result.continous_rebound_times = orig_value.continous_rebound_times;
 
            cust_result.help_defense_block_times = orig_value.help_defense_block_times;
 
            cust_result.defense_cross_times = orig_value.defense_cross_times;
 
            cust_result.kill_goal_block = orig_value.kill_goal_block;
 
            cust_result.ultra_far = orig_value.ultra_far;
 
            cust_result.knock_down = orig_value.knock_down;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // SkillUsageData -> origin
        public static telnorix.proto.msg.SkillUsageData ToOrigin(this SkillUsageData cust_value)
        {
            // Copies skill_id, usage, success and score_shot. success is not checked against
            // usage, so 3 uses with 5 successes passes unchanged.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.SkillUsageData orig_result = new telnorix.proto.msg.SkillUsageData();

            orig_result.skill_id = cust_value.skill_id;

            orig_result.usage = cust_value.usage;

            orig_result.success = cust_value.success;

            orig_result.score_shot = cust_value.score_shot;

            return orig_result;
        }

        // -------------------------------------------------------
        // SkillUsageData -> customized
        public static SkillUsageData ToCore(this telnorix.proto.msg.SkillUsageData orig_value)
        {
            // Reverse of the skill usage conversion, with the same four members.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            SkillUsageData cust_result = new SkillUsageData();

            cust_result.skill_id = orig_value.skill_id;
 
            cust_result.usage = orig_value.usage;
 
            cust_result.success = orig_value.success;
 
            cust_result.score_shot = orig_value.score_shot;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // Attr -> origin
        public static telnorix.proto.msg.Attr ToOrigin(this Attr cust_value)
        {
            // A name and value pair copied as is; nothing parses or validates value.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.Attr orig_result = new telnorix.proto.msg.Attr();

            orig_result.name = cust_value.name;

            orig_result.value = cust_value.value;

            return orig_result;
        }

        // -------------------------------------------------------
        // Attr -> customized
        public static Attr ToCore(this telnorix.proto.msg.Attr orig_value)
        {
            // Reverse of the pair conversion. A reference-typed name or value is the same object
            // on both sides afterwards.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            Attr cust_result = new Attr();

            cust_result.name = orig_value.name;
 
            cust_result.value = orig_value.value;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // RoleAttrs -> origin
        public static telnorix.proto.msg.RoleAttrs ToOrigin(this RoleAttrs cust_value)
        {
            // Copies index and converts attrs with nulls dropped. Entries are not deduplicated by
            // name, so two entries with the same name both arrive, in source order.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.RoleAttrs orig_result = new telnorix.proto.msg.RoleAttrs();

            orig_result.index = cust_value.index;

            // Each attribute entry is rebuilt. The order of attrs is kept, which is the only thing
            // that separates duplicates.
            if (cust_value.attrs != null)
            {
                foreach (var value in cust_value.attrs)
                {
                    if (value != null)
                        orig_result.attrs.Add(ToOrigin(value));
                }
            }

            return orig_result;
        }

        // -------------------------------------------------------
        // RoleAttrs -> customized
        public static RoleAttrs ToCore(this telnorix.proto.msg.RoleAttrs orig_value)
        {
            // Reverse direction, with the same ordering and null rules.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            RoleAttrs cust_result = new RoleAttrs();

            cust_result.index = orig_value.index;

            if (orig_value.attrs != null)
            {
                foreach (var value in orig_value.attrs)
                {
                    if (value != null)
                        cust_result.attrs.Add(ToCore(value));
                }
            }

            return cust_result;
        }
 
        // -------------------------------------------------------
        // MatchTraceData -> origin
        public static telnorix.proto.msg.MatchTraceData ToOrigin(this MatchTraceData cust_value)
        {
            // Converts a trace. detail_data, exit_game_req and exit_game_resp go through guarded
            // member calls; players, trace_data, attr_data, skill_infos and config_md5 go through
            // filtered loops; version is copied. Each list is filtered on its own, so dropping a
            // null from players does not shift trace_data entries, and any index one list holds
            // into another is not adjusted.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.MatchTraceData orig_result = new telnorix.proto.msg.MatchTraceData();

            if (cust_value.detail_data != null)
                orig_result.detail_data = ToOrigin(cust_value.detail_data);

            // Players are rebuilt in order, with nulls dropped; a null here only affects the
            // players list.
            if (cust_value.players != null)
            {
                foreach (var value in cust_value.players)
                {
                    if (value != null)
                        orig_result.players.Add(ToOrigin(value));
                }
            }

            // Every non-null trace entry becomes a new object, so the allocation count grows with
            // trace length.
            if (cust_value.trace_data != null)
            {
                foreach (var value in cust_value.trace_data)
                {
                    if (value != null)
                        orig_result.trace_data.Add(ToOrigin(value));
                }
            }

            // Copied as is. Nothing here branches on version, so traces of any version value
            // convert the same way.
            orig_result.version = cust_value.version;

            // attr_data is converted per element, separately from players, even though both
            // describe the same participants.
            if (cust_value.attr_data != null)
            {
                foreach (var value in cust_value.attr_data)
                {
                    if (value != null)
                        orig_result.attr_data.Add(ToOrigin(value));
                }
            }

            // The exit request and exit response are converted separately. Either can be present
            // without the other, and a missing one leaves the target member as constructed.
            if (cust_value.exit_game_req != null)
                orig_result.exit_game_req = ToOrigin(cust_value.exit_game_req);

            if (cust_value.exit_game_resp != null)
                orig_result.exit_game_resp = ToOrigin(cust_value.exit_game_resp);

            // Skill info entries are rebuilt through their own converter, which in turn rebuilds
            // each of their inner entries.
            if (cust_value.skill_infos != null)
            {
                foreach (var value in cust_value.skill_infos)
                {
                    if (value != null)
                        orig_result.skill_infos.Add(ToOrigin(value));
                }
            }

            // config_md5 entries are converted, not appended, and null entries are dropped. The
            // hash values inside them are carried without being recomputed or checked.
            if (cust_value.config_md5 != null)
            {
                foreach (var value in cust_value.config_md5)
                {
                    if (value != null)
                        orig_result.config_md5.Add(ToOrigin(value));
                }
            }

            return orig_result;
        }
 
        // -------------------------------------------------------
        // MatchTraceData -> customized
        public static MatchTraceData ToCore(this telnorix.proto.msg.MatchTraceData orig_value)
        {
            // Reverse of the trace conversion, with the same member guards and list loops. A trace
            // with 3 players, one of them null, and 500 trace entries arrives with 2 players and
            // 500 entries.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            MatchTraceData cust_result = new MatchTraceData();

            // detail_data is rebuilt through its converter, including its player lists, so the
            // returned trace shares none of those objects with the input.
            if (orig_value.detail_data != null)
                cust_result.detail_data = ToCore(orig_value.detail_data);

            if (orig_value.players != null)
            {
                foreach (var value in orig_value.players)
                {
                    if (value != null)
                        cust_result.players.Add(ToCore(value));
                }
            }

            // Trace entries are converted back one by one, keeping their order.
            if (orig_value.trace_data != null)
            {
                foreach (var value in orig_value.trace_data)
                {
                    if (value != null)
                        cust_result.trace_data.Add(ToCore(value));
                }
            }

            cust_result.version = orig_value.version;
 
            if (orig_value.attr_data != null)
            {
                foreach (var value in orig_value.attr_data)
                {
                    if (value != null)
                        cust_result.attr_data.Add(ToCore(value));
                }
            }

            // The exit request and response are restored independently, with the same guards as
            // the outgoing direction.
            if (orig_value.exit_game_req != null)
                cust_result.exit_game_req = ToCore(orig_value.exit_game_req);

            if (orig_value.exit_game_resp != null)
                cust_result.exit_game_resp = ToCore(orig_value.exit_game_resp);

            if (orig_value.skill_infos != null)
            {
                foreach (var value in orig_value.skill_infos)
                {
                    if (value != null)
                        cust_result.skill_infos.Add(ToCore(value));
                }
            }

            // Same per-element conversion as the outgoing direction, so the number of returned
            // entries equals the number of non-null inputs.
            if (orig_value.config_md5 != null)
            {
                foreach (var value in orig_value.config_md5)
                {
                    if (value != null)
                        cust_result.config_md5.Add(ToCore(value));
                }
            }

            return cust_result;
        }
 
        // -------------------------------------------------------
        // FileMD5 -> origin
        public static telnorix.proto.msg.FileMD5 ToOrigin(this FileMD5 cust_value)
        {
            // Copies file and md5. No hash is computed or checked, so a mismatched pair arrives as
            // it was sent.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.FileMD5 orig_result = new telnorix.proto.msg.FileMD5();

            orig_result.file = cust_value.file;

            orig_result.md5 = cust_value.md5;

            return orig_result;
        }

        // -------------------------------------------------------
        // FileMD5 -> customized
        public static FileMD5 ToCore(this telnorix.proto.msg.FileMD5 orig_value)
        {
            // Reverse of the file hash conversion, with the same two members copied as they are.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            FileMD5 cust_result = new FileMD5();

            cust_result.file = orig_value.file;
 
            cust_result.md5 = orig_value.md5;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // MatchTraceSkillInfo -> origin
        public static telnorix.proto.msg.MatchTraceSkillInfo ToOrigin(this MatchTraceSkillInfo cust_value)
        {
            // Copies index and converts entries with nulls dropped. Entry order is kept, so [e0,
            // null, e2] becomes [e0', e2'].
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.MatchTraceSkillInfo orig_result = new telnorix.proto.msg.MatchTraceSkillInfo();

            orig_result.index = cust_value.index;

            // Each entry goes through its element converter; a null entry is skipped instead of
            // throwing.
            if (cust_value.entries != null)
            {
                foreach (var value in cust_value.entries)
                {
                    if (value != null)
                        orig_result.entries.Add(ToOrigin(value));
                }
            }

            return orig_result;
        }

        // -------------------------------------------------------
        // MatchTraceSkillInfo -> customized
        public static MatchTraceSkillInfo ToCore(this telnorix.proto.msg.MatchTraceSkillInfo orig_value)
        {
            // Reverse direction, with the same index copy and entry filtering.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            MatchTraceSkillInfo cust_result = new MatchTraceSkillInfo();

            cust_result.index = orig_value.index;

            if (orig_value.entries != null)
            {
                foreach (var value in orig_value.entries)
                {
                    if (value != null)
                        cust_result.entries.Add(ToCore(value));
                }
            }

            return cust_result;
        }
 
        // -------------------------------------------------------
        // MatchTraceSkillInfoEntry -> origin
        public static telnorix.proto.msg.MatchTraceSkillInfoEntry ToOrigin(this MatchTraceSkillInfoEntry cust_value)
        {
            // Copies dir, cmd and ID directly; none of them is decoded or range-checked here.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.MatchTraceSkillInfoEntry orig_result = new telnorix.proto.msg.MatchTraceSkillInfoEntry();

            orig_result.dir = cust_value.dir;

            orig_result.cmd = cust_value.cmd;

            orig_result.ID = cust_value.ID;

            return orig_result;
        }

        // -------------------------------------------------------
        // MatchTraceSkillInfoEntry -> customized
        public static MatchTraceSkillInfoEntry ToCore(this telnorix.proto.msg.MatchTraceSkillInfoEntry orig_value)
        {
            // Reverse of the entry conversion, with the same three plain copies.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            MatchTraceSkillInfoEntry cust_result = new MatchTraceSkillInfoEntry();

            cust_result.dir = orig_value.dir;

            cust_result.cmd = orig_value.cmd;

            cust_result.ID = orig_value.ID;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // MatchTracePlayerInfo -> origin
        public static telnorix.proto.msg.MatchTracePlayerInfo ToOrigin(this MatchTracePlayerInfo cust_value)
        {
            // Copies index, side, id and name. side is carried as a plain value and is not
            // validated against any set of sides.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.MatchTracePlayerInfo orig_result = new telnorix.proto.msg.MatchTracePlayerInfo();

            orig_result.index = cust_value.index;

            orig_result.side = cust_value.side;

            orig_result.id = cust_value.id;

            orig_result.name = cust_value.name;

            return orig_result;
        }

        // -------------------------------------------------------
        // MatchTracePlayerInfo -> customized
        public static MatchTracePlayerInfo ToCore(this telnorix.proto.msg.MatchTracePlayerInfo orig_value)
        {
            // Reverse of the player info conversion; the four members cross unchanged.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            MatchTracePlayerInfo cust_result = new MatchTracePlayerInfo();

            cust_result.index = orig_value.index;
 
            cust_result.side = orig_value.side;
 
            cust_result.id = orig_value.id;
 
            cust_result.name = orig_value.name;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // MatchTraceEntry -> origin
        public static telnorix.proto.msg.MatchTraceEntry ToOrigin(this MatchTraceEntry cust_value)
        {
            // frame_and_type is copied whole with no decoding. values is appended without
            // per-element conversion or null filtering, after any entries the target's constructor
            // provided.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.MatchTraceEntry orig_result = new telnorix.proto.msg.MatchTraceEntry();

            orig_result.frame_and_type = cust_value.frame_and_type;

            if (cust_value.values != null)
                orig_result.values.AddRange(cust_value.values);

            return orig_result;
        }

        // -------------------------------------------------------
        // MatchTraceEntry -> customized
        public static MatchTraceEntry ToCore(this telnorix.proto.msg.MatchTraceEntry orig_value)
        {
            // Reverse direction, with the same whole-value copy and the same append rule for
            // values.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            MatchTraceEntry cust_result = new MatchTraceEntry();

            cust_result.frame_and_type = orig_value.frame_and_type;

            if (orig_value.values != null)
                cust_result.values.AddRange(orig_value.values);

            return cust_result;
        }

        // -------------------------------------------------------
        // ExitGameReqInfo -> origin
        public static telnorix.proto.msg.ExitGameReqInfo ToOrigin(this ExitGameReqInfo cust_value)
        {
            // Converts team_data when present and casts exit_type. exit_type is converted even
            // when team_data is null, so the exit type is kept on its own.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.ExitGameReqInfo orig_result = new telnorix.proto.msg.ExitGameReqInfo();

            if (cust_value.team_data != null)
                orig_result.team_data = ToOrigin(cust_value.team_data);

            orig_result.exit_type = ToOrigin(cust_value.exit_type);

            return orig_result;
        }

        // -------------------------------------------------------
        // ExitGameReqInfo -> customized
        public static ExitGameReqInfo ToCore(this telnorix.proto.msg.ExitGameReqInfo orig_value)
        {
            // Reverse direction, with the same guard and cast; the cast never depends on whether
            // team_data was present.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            ExitGameReqInfo cust_result = new ExitGameReqInfo();

            if (orig_value.team_data != null)
                cust_result.team_data = ToCore(orig_value.team_data);

            cust_result.exit_type = ToCore(orig_value.exit_type);

            return cust_result;
        }
 
        // -------------------------------------------------------
        // ExitGameRespInfo -> origin
        public static telnorix.proto.msg.ExitGameRespInfo ToOrigin(this ExitGameRespInfo cust_value)
        {
            // Copies result and the score members, casts exit_type, and copies mark_quite_flag and
            // mark_ai_flag. home_max_score is copied, not compared with home_score, so a max of 10
            // with a score of 12 arrives unchanged.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.ExitGameRespInfo orig_result = new telnorix.proto.msg.ExitGameRespInfo();

            orig_result.result = cust_value.result;

            orig_result.exit_type = ToOrigin(cust_value.exit_type);

            orig_result.home_score = cust_value.home_score;

            orig_result.away_score = cust_value.away_score;

            orig_result.mark_quite_flag = cust_value.mark_quite_flag;

            orig_result.mark_ai_flag = cust_value.mark_ai_flag;

            orig_result.home_max_score = cust_value.home_max_score;

            orig_result.away_max_score = cust_value.away_max_score;

            return orig_result;
        }

        // -------------------------------------------------------
        // ExitGameRespInfo -> customized
        public static ExitGameRespInfo ToCore(this telnorix.proto.msg.ExitGameRespInfo orig_value)
        {
            // Reverse direction, with the same eight members and the same exit_type cast.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            ExitGameRespInfo cust_result = new ExitGameRespInfo();

            cust_result.result = orig_value.result;
 
            cust_result.exit_type = ToCore(orig_value.exit_type);
 
            cust_result.home_score = orig_value.home_score;
 
            cust_result.away_score = orig_value.away_score;
 
            cust_result.mark_quite_flag = orig_value.mark_quite_flag;
 
            cust_result.mark_ai_flag = orig_value.mark_ai_flag;
 
            cust_result.home_max_score = orig_value.home_max_score;
 
            cust_result.away_max_score = orig_value.away_max_score;

            return cust_result;
        }

        // -------------------------------------------------------
        // BgSound -> origin
        public static telnorix.proto.msg.BgSound ToOrigin(this BgSound cust_value)
        {
            // Copies interval and appends trackSrc as is. The entries keep their order, and no
            // path or name in them is checked.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.BgSound orig_result = new telnorix.proto.msg.BgSound();

            orig_result.interval = cust_value.interval;

            if (cust_value.trackSrc != null)
                orig_result.trackSrc.AddRange(cust_value.trackSrc);

            return orig_result;
        }

        // -------------------------------------------------------
        // BgSound -> customized
        public static BgSound ToCore(this telnorix.proto.msg.BgSound orig_value)
        {
            // Reverse of the background sound conversion, with the same append-only treatment of
            // trackSrc.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            BgSound cust_result = new BgSound();

            cust_result.interval = orig_value.interval;

            if (orig_value.trackSrc != null)
                cust_result.trackSrc.AddRange(orig_value.trackSrc);

            return cust_result;
        }
 
        // -------------------------------------------------------
        // Audience -> origin
        public static telnorix.proto.msg.Audience ToOrigin(this Audience cust_value)
        {
            // Copies id and pointId; nothing checks that pointId exists in the scene.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.Audience orig_result = new telnorix.proto.msg.Audience();

            orig_result.id = cust_value.id;

            orig_result.pointId = cust_value.pointId;

            return orig_result;
        }

        // -------------------------------------------------------
        // Audience -> customized
        public static Audience ToCore(this telnorix.proto.msg.Audience orig_value)
        {
            // Reverse of the audience conversion; both members are plain copies.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            Audience cust_result = new Audience();

            cust_result.id = orig_value.id;
 
            cust_result.pointId = orig_value.pointId;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // OpeningShow -> origin
        public static telnorix.proto.msg.OpeningShow ToOrigin(this OpeningShow cust_value)
        {
            // Copies id and duration and appends Anims without per-element conversion. The entries
            // are not passed through the AnimType cast, so Anims on both sides must already share
            // an element type.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.OpeningShow orig_result = new telnorix.proto.msg.OpeningShow();

            orig_result.id = cust_value.id;

            if (cust_value.Anims != null)
                orig_result.Anims.AddRange(cust_value.Anims);

            orig_result.duration = cust_value.duration;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // OpeningShow -> customized
        public static OpeningShow ToCore(this telnorix.proto.msg.OpeningShow orig_value)
        {
            // Reverse direction, with the same append rule for Anims; duration is copied, not
            // derived from the animation entries.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            OpeningShow cust_result = new OpeningShow();

            cust_result.id = orig_value.id;
 
            if (orig_value.Anims != null)
                cust_result.Anims.AddRange(orig_value.Anims);
 
            cust_result.duration = orig_value.duration;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // Scene -> origin
        public static telnorix.proto.msg.Scene ToOrigin(this Scene cust_value)
        {
            // Converts a scene: id, resourceId and resourceLoadingTex are copied, bgSound is
            // converted when present, and audiences and openingShows go through filtered loops. A
            // scene with 8 audience entries, one of them null, and 2 opening shows arrives with 7
            // and 2.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.Scene orig_result = new telnorix.proto.msg.Scene();

            orig_result.id = cust_value.id;

            orig_result.resourceId = cust_value.resourceId;

            orig_result.resourceLoadingTex = cust_value.resourceLoadingTex;

            // Guarded because the nested converter throws on null; a scene without background
            // sound keeps the target's constructed value.
            if (cust_value.bgSound != null)
                orig_result.bgSound = ToOrigin(cust_value.bgSound);

            if (cust_value.audiences != null)
            {
                foreach (var value in cust_value.audiences)
                {
                    if (value != null)
                        orig_result.audiences.Add(ToOrigin(value));
                }
            }

            // Opening shows are rebuilt one by one in source order, each with its own Anims list
            // appended.
            if (cust_value.openingShows != null)
            {
                foreach (var value in cust_value.openingShows)
                {
                    if (value != null)
                        orig_result.openingShows.Add(ToOrigin(value));
                }
            }

            return orig_result;
        }

        // -------------------------------------------------------
        // Scene -> customized
        public static Scene ToCore(this telnorix.proto.msg.Scene orig_value)
        {
            // Reverse of the scene conversion, with the same guards and loops.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            Scene cust_result = new Scene();

            cust_result.id = orig_value.id;
 
            cust_result.resourceId = orig_value.resourceId;
 
            cust_result.resourceLoadingTex = orig_value.resourceLoadingTex;
 
            if (orig_value.bgSound != null)
                cust_result.bgSound = ToCore(orig_value.bgSound);
 
            // Audiences are converted back individually, so each returned audience is a new
            // object.
            if (orig_value.audiences != null)
            {
                foreach (var value in orig_value.audiences)
                {
                    if (value != null)
                        cust_result.audiences.Add(ToCore(value));
                }
            }

            if (orig_value.openingShows != null)
            {
                foreach (var value in orig_value.openingShows)
                {
                    if (value != null)
                        cust_result.openingShows.Add(ToCore(value));
                }
            }

            return cust_result;
        }
 
        // -------------------------------------------------------
        // CalAttrReq -> origin
        public static telnorix.proto.msg.CalAttrReq ToOrigin(this CalAttrReq cust_value)
        {
            // Copies the event and map identifiers, converts match_data when present, and copies
            // plat_id. The match_data converter rebuilds its whole nested tree, so this request
            // costs about as much as converting the match data itself.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.CalAttrReq orig_result = new telnorix.proto.msg.CalAttrReq();

            orig_result.dteventtime = cust_value.dteventtime;

            orig_result.battleid = cust_value.battleid;

            orig_result.acc_id = cust_value.acc_id;

            orig_result.svrgametype = cust_value.svrgametype;

            orig_result.svrmapopenrecord = cust_value.svrmapopenrecord;

            orig_result.svrmapid = cust_value.svrmapid;

            orig_result.svrmaptime = cust_value.svrmaptime;

            orig_result.svrroundid = cust_value.svrroundid;

            // Guarded so that a request without match data still converts; its other members are
            // copied either way.
            if (cust_value.match_data != null)
                orig_result.match_data = ToOrigin(cust_value.match_data);

            orig_result.plat_id = cust_value.plat_id;

            return orig_result;
        }

        // -------------------------------------------------------
        // CalAttrReq -> customized
        public static CalAttrReq ToCore(this telnorix.proto.msg.CalAttrReq orig_value)
        {
            // Reverse direction, with the same members and the same guard on match_data.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            CalAttrReq cust_result = new CalAttrReq();

            cust_result.dteventtime = orig_value.dteventtime;
 
            cust_result.battleid = orig_value.battleid;
 
            cust_result.acc_id = orig_value.acc_id;
 
            cust_result.svrgametype = orig_value.svrgametype;
 
            cust_result.svrmapopenrecord = orig_value.svrmapopenrecord;
 
            cust_result.svrmapid = orig_value.svrmapid;
 
            cust_result.svrmaptime = orig_value.svrmaptime;
 
            cust_result.svrroundid = orig_value.svrroundid;

            if (orig_value.match_data != null)
                cust_result.match_data = ToCore(orig_value.match_data);

            cust_result.plat_id = orig_value.plat_id;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // RoleAttr -> origin
        public static telnorix.proto.msg.RoleAttr ToOrigin(this RoleAttr cust_value)
        {
            // Copies 41 flat members: type and id, base attributes 1–9, combat 1–10, addition
            // 1–10, special 1–4, skill ids 1–4, and the talent buff and skill ids. The numbered
            // members are separate fields, not an array, so adding an eleventh combat attribute
            // means adding a field and a line in each direction.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.RoleAttr orig_result = new telnorix.proto.msg.RoleAttr();

            orig_result.svrroletype = cust_value.svrroletype;

            orig_result.svrroleid = cust_value.svrroleid;

            orig_result.svrrolebaseattr1 = cust_value.svrrolebaseattr1;

            orig_result.svrrolebaseattr2 = cust_value.svrrolebaseattr2;

            orig_result.svrrolebaseattr3 = cust_value.svrrolebaseattr3;

            orig_result.svrrolebaseattr4 = cust_value.svrrolebaseattr4;

            orig_result.svrrolebaseattr5 = cust_value.svrrolebaseattr5;

            orig_result.svrrolebaseattr6 = cust_value.svrrolebaseattr6;

            orig_result.svrrolebaseattr7 = cust_value.svrrolebaseattr7;

            orig_result.svrrolebaseattr8 = cust_value.svrrolebaseattr8;

            orig_result.svrrolebaseattr9 = cust_value.svrrolebaseattr9;

            orig_result.svrrolecombatattr1 = cust_value.svrrolecombatattr1;

            orig_result.svrrolecombatattr2 = cust_value.svrrolecombatattr2;

            orig_result.svrrolecombatattr3 = cust_value.svrrolecombatattr3;

            orig_result.svrrolecombatattr4 = cust_value.svrrolecombatattr4;

            orig_result.svrrolecombatattr5 = cust_value.svrrolecombatattr5;

            orig_result.svrrolecombatattr6 = cust_value.svrrolecombatattr6;

            orig_result.svrrolecombatattr7 = cust_value.svrrolecombatattr7;

            orig_result.svrrolecombatattr8 = cust_value.svrrolecombatattr8;

            orig_result.svrrolecombatattr9 = cust_value.svrrolecombatattr9;

            orig_result.svrrolecombatattr10 = cust_value.svrrolecombatattr10;

            orig_result.svrroleadditionattr1 = cust_value.svrroleadditionattr1;

            orig_result.svrroleadditionattr2 = cust_value.svrroleadditionattr2;

            orig_result.svrroleadditionattr3 = cust_value.svrroleadditionattr3;

            orig_result.svrroleadditionattr4 = cust_value.svrroleadditionattr4;

            orig_result.svrroleadditionattr5 = cust_value.svrroleadditionattr5;

            orig_result.svrroleadditionattr6 = cust_value.svrroleadditionattr6;

            orig_result.svrroleadditionattr7 = cust_value.svrroleadditionattr7;

            orig_result.svrroleadditionattr8 = cust_value.svrroleadditionattr8;

            orig_result.svrroleadditionattr9 = cust_value.svrroleadditionattr9;

            orig_result.svrroleadditionattr10 = cust_value.svrroleadditionattr10;

            orig_result.svrrolespecialattr1 = cust_value.svrrolespecialattr1;

            orig_result.svrrolespecialattr2 = cust_value.svrrolespecialattr2;

            orig_result.svrrolespecialattr3 = cust_value.svrrolespecialattr3;

            orig_result.svrrolespecialattr4 = cust_value.svrrolespecialattr4;

            orig_result.svrroleskillid1 = cust_value.svrroleskillid1;

            orig_result.svrroleskillid2 = cust_value.svrroleskillid2;

            orig_result.svrroleskillid3 = cust_value.svrroleskillid3;

            orig_result.svrroleskillid4 = cust_value.svrroleskillid4;

            orig_result.svrroletalentbuffid = cust_value.svrroletalentbuffid;

            orig_result.svrroletalentskillid = cust_value.svrroletalentskillid;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // RoleAttr -> customized
        public static RoleAttr ToCore(this telnorix.proto.msg.RoleAttr orig_value)
        {
            // Reverse of the role attribute conversion. The numbered groups have to match one for
            // one between the two methods, or a member is lost on a round trip.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            RoleAttr cust_result = new RoleAttr();

            cust_result.svrroletype = orig_value.svrroletype;
 
            cust_result.svrroleid = orig_value.svrroleid;
 
            cust_result.svrrolebaseattr1 = orig_value.svrrolebaseattr1;
 
            cust_result.svrrolebaseattr2 = orig_value.svrrolebaseattr2;
 
            cust_result.svrrolebaseattr3 = orig_value.svrrolebaseattr3;
 
            cust_result.svrrolebaseattr4 = orig_value.svrrolebaseattr4;
 
            cust_result.svrrolebaseattr5 = orig_value.svrrolebaseattr5;
 
            cust_result.svrrolebaseattr6 = orig_value.svrrolebaseattr6;
 
            cust_result.svrrolebaseattr7 = orig_value.svrrolebaseattr7;
 
            cust_result.svrrolebaseattr8 = orig_value.svrrolebaseattr8;
 
            cust_result.svrrolebaseattr9 = orig_value.svrrolebaseattr9;
 
            cust_result.svrrolecombatattr1 = orig_value.svrrolecombatattr1;
 
            cust_result.svrrolecombatattr2 = orig_value.svrrolecombatattr2;
 
            cust_result.svrrolecombatattr3 = orig_value.svrrolecombatattr3;
 
            cust_result.svrrolecombatattr4 = orig_value.svrrolecombatattr4;
 
            cust_result.svrrolecombatattr5 = orig_value.svrrolecombatattr5;
 
            cust_result.svrrolecombatattr6 = orig_value.svrrolecombatattr6;
 
            cust_result.svrrolecombatattr7 = orig_value.svrrolecombatattr7;
 
            cust_result.svrrolecombatattr8 = orig_value.svrrolecombatattr8;
 
            cust_result.svrrolecombatattr9 = orig_value.svrrolecombatattr9;
 
            cust_result.svrrolecombatattr10 = orig_value.svrrolecombatattr10;
 
            cust_result.svrroleadditionattr1 = orig_value.svrroleadditionattr1;
 
            cust_result.svrroleadditionattr2 = orig_value.svrroleadditionattr2;
 
            cust_result.svrroleadditionattr3 = orig_value.svrroleadditionattr3;
 
            cust_result.svrroleadditionattr4 = orig_value.svrroleadditionattr4;
 
            cust_result.svrroleadditionattr5 = orig_value.svrroleadditionattr5;
 
            cust_result.svrroleadditionattr6 = orig_value.svrroleadditionattr6;
 
            cust_result.svrroleadditionattr7 = orig_value.svrroleadditionattr7;
 
            cust_result.svrroleadditionattr8 = orig_value.svrroleadditionattr8;
 
            cust_result.svrroleadditionattr9 = orig_value.svrroleadditionattr9;
 
            cust_result.svrroleadditionattr10 = orig_value.svrroleadditionattr10;
 
            cust_result.svrrolespecialattr1 = orig_value.svrrolespecialattr1;
 
            cust_result.svrrolespecialattr2 = orig_value.svrrolespecialattr2;
 
            cust_result.svrrolespecialattr3 = orig_value.svrrolespecialattr3;
 
            cust_result.svrrolespecialattr4 = orig_value.svrrolespecialattr4;
 
            cust_result.svrroleskillid1 = orig_value.svrroleskillid1;
 
            cust_result.svrroleskillid2 = orig_value.svrroleskillid2;
 
            cust_result.svrroleskillid3 = orig_value.svrroleskillid3;
 
            cust_result.svrroleskillid4 = orig_value.svrroleskillid4;
 
            cust_result.svrroletalentbuffid = orig_value.svrroletalentbuffid;
 
            cust_result.svrroletalentskillid = orig_value.svrroletalentskillid;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // CalAttrResp -> origin
        public static telnorix.proto.msg.CalAttrResp ToOrigin(this CalAttrResp cust_value)
        {
            // Copies the event and map members, converts roleattr through a filtered loop, and
            // then copies eight graffiti members, twelve fashion id/num pairs and plat_id. The
            // graffiti list members are assigned as single values, not appended, so whatever each
            // one holds passes through unparsed and, if reference-typed, is shared.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.CalAttrResp orig_result = new telnorix.proto.msg.CalAttrResp();

            orig_result.dteventtime = cust_value.dteventtime;

            orig_result.battleid = cust_value.battleid;

            orig_result.clientstarttime = cust_value.clientstarttime;

            orig_result.acc_id = cust_value.acc_id;

            orig_result.svrgametype = cust_value.svrgametype;

            orig_result.svrmapopenrecord = cust_value.svrmapopenrecord;

            orig_result.svrmapid = cust_value.svrmapid;

            orig_result.svrmaptime = cust_value.svrmaptime;

            // roleattr entries are rebuilt one by one, with nulls dropped. A response for three
            // roles with none null yields three converted entries in order.
            if (cust_value.roleattr != null)
            {
                foreach (var value in cust_value.roleattr)
                {
                    if (value != null)
                        orig_result.roleattr.Add(ToOrigin(value));
                }
            }

            orig_result.svrroleredgraffitiattridlist = cust_value.svrroleredgraffitiattridlist;

            orig_result.svrroleredgraffitiattrnumlist = cust_value.svrroleredgraffitiattrnumlist;

            orig_result.svrrolebluegraffitiattridlist = cust_value.svrrolebluegraffitiattridlist;

            orig_result.svrrolebluegraffitiattrnumlist = cust_value.svrrolebluegraffitiattrnumlist;

            orig_result.svrrolegreengraffitiattridlist = cust_value.svrrolegreengraffitiattridlist;

            orig_result.svrrolegreengraffitiattrnumlist = cust_value.svrrolegreengraffitiattrnumlist;

            orig_result.svrrolegoldgraffitiattridlist = cust_value.svrrolegoldgraffitiattridlist;

            orig_result.svrrolegoldgraffitiattrnumlist = cust_value.svrrolegoldgraffitiattrnumlist;

            // Fashion attributes are twelve numbered id/num pairs copied as separate members.
            // Nothing pairs or sorts them, so pair 5 stays pair 5.
            orig_result.svrrolefashionattrid1 = cust_value.svrrolefashionattrid1;

            orig_result.svrrolefashionattrnum1 = cust_value.svrrolefashionattrnum1;

            orig_result.svrrolefashionattrid2 = cust_value.svrrolefashionattrid2;

            orig_result.svrrolefashionattrnum2 = cust_value.svrrolefashionattrnum2;

            orig_result.svrrolefashionattrid3 = cust_value.svrrolefashionattrid3;

            orig_result.svrrolefashionattrnum3 = cust_value.svrrolefashionattrnum3;

            orig_result.svrrolefashionattrid4 = cust_value.svrrolefashionattrid4;

            orig_result.svrrolefashionattrnum4 = cust_value.svrrolefashionattrnum4;

            orig_result.svrrolefashionattrid5 = cust_value.svrrolefashionattrid5;

            orig_result.svrrolefashionattrnum5 = cust_value.svrrolefashionattrnum5;

            orig_result.svrrolefashionattrid6 = cust_value.svrrolefashionattrid6;

            orig_result.svrrolefashionattrnum6 = cust_value.svrrolefashionattrnum6;

            orig_result.svrrolefashionattrid7 = cust_value.svrrolefashionattrid7;

            orig_result.svrrolefashionattrnum7 = cust_value.svrrolefashionattrnum7;

            orig_result.svrrolefashionattrid8 = cust_value.svrrolefashionattrid8;

            orig_result.svrrolefashionattrnum8 = cust_value.svrrolefashionattrnum8;

            orig_result.svrrolefashionattrid9 = cust_value.svrrolefashionattrid9;

            orig_result.svrrolefashionattrnum9 = cust_value.svrrolefashionattrnum9;

            orig_result.svrrolefashionattrid10 = cust_value.svrrolefashionattrid10;

            orig_result.svrrolefashionattrnum10 = cust_value.svrrolefashionattrnum10;

            orig_result.svrrolefashionattrid11 = cust_value.svrrolefashionattrid11;

            orig_result.svrrolefashionattrnum11 = cust_value.svrrolefashionattrnum11;

            orig_result.svrrolefashionattrid12 = cust_value.svrrolefashionattrid12;

            orig_result.svrrolefashionattrnum12 = cust_value.svrrolefashionattrnum12;

            orig_result.plat_id = cust_value.plat_id;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // CalAttrResp -> customized
        public static CalAttrResp ToCore(this telnorix.proto.msg.CalAttrResp orig_value)
        {
            // Reverse of the attribute response conversion, with the same members and the same
            // roleattr loop.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            CalAttrResp cust_result = new CalAttrResp();

            cust_result.dteventtime = orig_value.dteventtime;
 
            cust_result.battleid = orig_value.battleid;
 
            cust_result.clientstarttime = orig_value.clientstarttime;
 
            cust_result.acc_id = orig_value.acc_id;
 
            cust_result.svrgametype = orig_value.svrgametype;
 
            cust_result.svrmapopenrecord = orig_value.svrmapopenrecord;
 
            cust_result.svrmapid = orig_value.svrmapid;
 
            cust_result.svrmaptime = orig_value.svrmaptime;

            // Same filtered per-element conversion as the outgoing direction.
            if (orig_value.roleattr != null)
            {
                foreach (var value in orig_value.roleattr)
                {
                    if (value != null)
                        cust_result.roleattr.Add(ToCore(value));
                }
            }

            cust_result.svrroleredgraffitiattridlist = orig_value.svrroleredgraffitiattridlist;
 
            cust_result.svrroleredgraffitiattrnumlist = orig_value.svrroleredgraffitiattrnumlist;
 
            cust_result.svrrolebluegraffitiattridlist = orig_value.svrrolebluegraffitiattridlist;
 
            cust_result.svrrolebluegraffitiattrnumlist = orig_value.svrrolebluegraffitiattrnumlist;
 
            cust_result.svrrolegreengraffitiattridlist = orig_value.svrrolegreengraffitiattridlist;
 
            cust_result.svrrolegreengraffitiattrnumlist = orig_value.svrrolegreengraffitiattrnumlist;
 
            cust_result.svrrolegoldgraffitiattridlist = orig_value.svrrolegoldgraffitiattridlist;
 
            cust_result.svrrolegoldgraffitiattrnumlist = orig_value.svrrolegoldgraffitiattrnumlist;
 
            cust_result.svrrolefashionattrid1 = orig_value.svrrolefashionattrid1;
 
            cust_result.svrrolefashionattrnum1 = orig_value.svrrolefashionattrnum1;
 
            cust_result.svrrolefashionattrid2 = orig_value.svrrolefashionattrid2;
 
            cust_result.svrrolefashionattrnum2 = orig_value.svrrolefashionattrnum2;
 
            cust_result.svrrolefashionattrid3 = orig_value.svrrolefashionattrid3;
 
            cust_result.svrrolefashionattrnum3 = orig_value.svrrolefashionattrnum3;
 
            cust_result.svrrolefashionattrid4 = orig_value.svrrolefashionattrid4;
 
            cust_result.svrrolefashionattrnum4 = orig_value.svrrolefashionattrnum4;
 
            cust_result.svrrolefashionattrid5 = orig_value.svrrolefashionattrid5;
 
            cust_result.svrrolefashionattrnum5 = orig_value.svrrolefashionattrnum5;
 
            cust_result.svrrolefashionattrid6 = orig_value.svrrolefashionattrid6;
 
            cust_result.svrrolefashionattrnum6 = orig_value.svrrolefashionattrnum6;
 
            cust_result.svrrolefashionattrid7 = orig_value.svrrolefashionattrid7;
 
            cust_result.svrrolefashionattrnum7 = orig_value.svrrolefashionattrnum7;
 
            cust_result.svrrolefashionattrid8 = orig_value.svrrolefashionattrid8;
 
            cust_result.svrrolefashionattrnum8 = orig_value.svrrolefashionattrnum8;
 
            cust_result.svrrolefashionattrid9 = orig_value.svrrolefashionattrid9;
 
            cust_result.svrrolefashionattrnum9 = orig_value.svrrolefashionattrnum9;
 
            cust_result.svrrolefashionattrid10 = orig_value.svrrolefashionattrid10;
 
            cust_result.svrrolefashionattrnum10 = orig_value.svrrolefashionattrnum10;
 
            cust_result.svrrolefashionattrid11 = orig_value.svrrolefashionattrid11;
 
            cust_result.svrrolefashionattrnum11 = orig_value.svrrolefashionattrnum11;
 
            cust_result.svrrolefashionattrid12 = orig_value.svrrolefashionattrid12;
 
            cust_result.svrrolefashionattrnum12 = orig_value.svrrolefashionattrnum12;
 
            cust_result.plat_id = orig_value.plat_id;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // SecurityGameStart -> origin
        public static telnorix.proto.msg.SecurityGameStart ToOrigin(this SecurityGameStart cust_value)
        {
            // Copies a flat start-of-game record. It holds session and account identifiers; then
            // three role blocks with the same layout (type, id, base 1–9, combat 1–10, addition
            // 1–10, special 1–4, skill ids 1–4, talent buff and skill); then graffiti, fashion
            // pairs, money, vit, and teammate and opponent ids. Nothing is nested or converted:
            // every member is a direct assignment.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.SecurityGameStart orig_result = new telnorix.proto.msg.SecurityGameStart();

            orig_result.gamesvrid = cust_value.gamesvrid;

            orig_result.dteventtime = cust_value.dteventtime;

            orig_result.gameappid = cust_value.gameappid;

            orig_result.openid = cust_value.openid;

            orig_result.platid = cust_value.platid;

            orig_result.areaid = cust_value.areaid;

            orig_result.zoneid = cust_value.zoneid;

            orig_result.battleid = cust_value.battleid;

            orig_result.clientstarttime = cust_value.clientstarttime;

            orig_result.username = cust_value.username;

            orig_result.svrviplevel = cust_value.svrviplevel;

            orig_result.svrgametype = cust_value.svrgametype;

            orig_result.subsvrgametype = cust_value.subsvrgametype;

            orig_result.svrvitconsume = cust_value.svrvitconsume;

            orig_result.svrmapopenrecord = cust_value.svrmapopenrecord;

            orig_result.svrmapid = cust_value.svrmapid;

            orig_result.svrmaptime = cust_value.svrmaptime;

            orig_result.svrroundid = cust_value.svrroundid;

            orig_result.svrplayerlevel = cust_value.svrplayerlevel;

            orig_result.svrroletype = cust_value.svrroletype;

            orig_result.svrroleid = cust_value.svrroleid;

            // First role block. The second and third blocks repeat it with the role2 and role3
            // prefixes, and each block has to keep the same member set in both directions.
            orig_result.svrrolebaseattr1 = cust_value.svrrolebaseattr1;

            orig_result.svrrolebaseattr2 = cust_value.svrrolebaseattr2;

            orig_result.svrrolebaseattr3 = cust_value.svrrolebaseattr3;

            orig_result.svrrolebaseattr4 = cust_value.svrrolebaseattr4;

            orig_result.svrrolebaseattr5 = cust_value.svrrolebaseattr5;

            orig_result.svrrolebaseattr6 = cust_value.svrrolebaseattr6;

            orig_result.svrrolebaseattr7 = cust_value.svrrolebaseattr7;

            orig_result.svrrolebaseattr8 = cust_value.svrrolebaseattr8;

            orig_result.svrrolebaseattr9 = cust_value.svrrolebaseattr9;

            orig_result.svrrolecombatattr1 = cust_value.svrrolecombatattr1;

            orig_result.svrrolecombatattr2 = cust_value.svrrolecombatattr2;

            orig_result.svrrolecombatattr3 = cust_value.svrrolecombatattr3;

            orig_result.svrrolecombatattr4 = cust_value.svrrolecombatattr4;

            orig_result.svrrolecombatattr5 = cust_value.svrrolecombatattr5;

            orig_result.svrrolecombatattr6 = cust_value.svrrolecombatattr6;

            orig_result.svrrolecombatattr7 = cust_value.svrrolecombatattr7;

            orig_result.svrrolecombatattr8 = cust_value.svrrolecombatattr8;

            orig_result.svrrolecombatattr9 = cust_value.svrrolecombatattr9;

            orig_result.svrrolecombatattr10 = cust_value.svrrolecombatattr10;

            orig_result.svrroleadditionattr1 = cust_value.svrroleadditionattr1;

            orig_result.svrroleadditionattr2 = cust_value.svrroleadditionattr2;

            orig_result.svrroleadditionattr3 = cust_value.svrroleadditionattr3;

            orig_result.svrroleadditionattr4 = cust_value.svrroleadditionattr4;

            orig_result.svrroleadditionattr5 = cust_value.svrroleadditionattr5;

            orig_result.svrroleadditionattr6 = cust_value.svrroleadditionattr6;

            orig_result.svrroleadditionattr7 = cust_value.svrroleadditionattr7;

            orig_result.svrroleadditionattr8 = cust_value.svrroleadditionattr8;

            orig_result.svrroleadditionattr9 = cust_value.svrroleadditionattr9;

            orig_result.svrroleadditionattr10 = cust_value.svrroleadditionattr10;

            orig_result.svrrolespecialattr1 = cust_value.svrrolespecialattr1;

            orig_result.svrrolespecialattr2 = cust_value.svrrolespecialattr2;

            orig_result.svrrolespecialattr3 = cust_value.svrrolespecialattr3;

            orig_result.svrrolespecialattr4 = cust_value.svrrolespecialattr4;

            orig_result.svrroleskillid1 = cust_value.svrroleskillid1;

            orig_result.svrroleskillid2 = cust_value.svrroleskillid2;

            orig_result.svrroleskillid3 = cust_value.svrroleskillid3;

            orig_result.svrroleskillid4 = cust_value.svrroleskillid4;

            orig_result.svrroletalentbuffid = cust_value.svrroletalentbuffid;

            orig_result.svrroletalentskillid = cust_value.svrroletalentskillid;

            // Second role block, with the same layout as the first.
            orig_result.svrrole2type = cust_value.svrrole2type;

            orig_result.svrrole2id = cust_value.svrrole2id;

            orig_result.svrrole2baseattr1 = cust_value.svrrole2baseattr1;

            orig_result.svrrole2baseattr2 = cust_value.svrrole2baseattr2;

            orig_result.svrrole2baseattr3 = cust_value.svrrole2baseattr3;

            orig_result.svrrole2baseattr4 = cust_value.svrrole2baseattr4;

            orig_result.svrrole2baseattr5 = cust_value.svrrole2baseattr5;

            orig_result.svrrole2baseattr6 = cust_value.svrrole2baseattr6;

            orig_result.svrrole2baseattr7 = cust_value.svrrole2baseattr7;

            orig_result.svrrole2baseattr8 = cust_value.svrrole2baseattr8;

            orig_result.svrrole2baseattr9 = cust_value.svrrole2baseattr9;

            orig_result.svrrole2combatattr1 = cust_value.svrrole2combatattr1;

            orig_result.svrrole2combatattr2 = cust_value.svrrole2combatattr2;

            orig_result.svrrole2combatattr3 = cust_value.svrrole2combatattr3;

            orig_result.svrrole2combatattr4 = cust_value.svrrole2combatattr4;

            orig_result.svrrole2combatattr5 = cust_value.svrrole2combatattr5;

            orig_result.svrrole2combatattr6 = cust_value.svrrole2combatattr6;

            orig_result.svrrole2combatattr7 = cust_value.svrrole2combatattr7;

            orig_result.svrrole2combatattr8 = cust_value.svrrole2combatattr8;

            orig_result.svrrole2combatattr9 = cust_value.svrrole2combatattr9;

            orig_result.svrrole2combatattr10 = cust_value.svrrole2combatattr10;

            orig_result.svrrole2additionattr1 = cust_value.svrrole2additionattr1;

            orig_result.svrrole2additionattr2 = cust_value.svrrole2additionattr2;

            orig_result.svrrole2additionattr3 = cust_value.svrrole2additionattr3;

            orig_result.svrrole2additionattr4 = cust_value.svrrole2additionattr4;

            orig_result.svrrole2additionattr5 = cust_value.svrrole2additionattr5;

            orig_result.svrrole2additionattr6 = cust_value.svrrole2additionattr6;

            orig_result.svrrole2additionattr7 = cust_value.svrrole2additionattr7;

            orig_result.svrrole2additionattr8 = cust_value.svrrole2additionattr8;

            orig_result.svrrole2additionattr9 = cust_value.svrrole2additionattr9;

            orig_result.svrrole2additionattr10 = cust_value.svrrole2additionattr10;

            orig_result.svrrole2specialattr1 = cust_value.svrrole2specialattr1;

            orig_result.svrrole2specialattr2 = cust_value.svrrole2specialattr2;

            orig_result.svrrole2specialattr3 = cust_value.svrrole2specialattr3;

            orig_result.svrrole2specialattr4 = cust_value.svrrole2specialattr4;

            orig_result.svrrole2skillid1 = cust_value.svrrole2skillid1;

            orig_result.svrrole2skillid2 = cust_value.svrrole2skillid2;

            orig_result.svrrole2skillid3 = cust_value.svrrole2skillid3;

            orig_result.svrrole2skillid4 = cust_value.svrrole2skillid4;

            orig_result.svrrole2talentbuffid = cust_value.svrrole2talentbuffid;

            orig_result.svrrole2talentskillid = cust_value.svrrole2talentskillid;

            // Third role block. The record has room for exactly three role blocks.
            orig_result.svrrole3type = cust_value.svrrole3type;

            orig_result.svrrole3id = cust_value.svrrole3id;

            orig_result.svrrole3baseattr1 = cust_value.svrrole3baseattr1;

            orig_result.svrrole3baseattr2 = cust_value.svrrole3baseattr2;

            orig_result.svrrole3baseattr3 = cust_value.svrrole3baseattr3;

            orig_result.svrrole3baseattr4 = cust_value.svrrole3baseattr4;

            orig_result.svrrole3baseattr5 = cust_value.svrrole3baseattr5;

            orig_result.svrrole3baseattr6 = cust_value.svrrole3baseattr6;

            orig_result.svrrole3baseattr7 = cust_value.svrrole3baseattr7;

            orig_result.svrrole3baseattr8 = cust_value.svrrole3baseattr8;

            orig_result.svrrole3baseattr9 = cust_value.svrrole3baseattr9;

            orig_result.svrrole3combatattr1 = cust_value.svrrole3combatattr1;

            orig_result.svrrole3combatattr2 = cust_value.svrrole3combatattr2;

            orig_result.svrrole3combatattr3 = cust_value.svrrole3combatattr3;

            orig_result.svrrole3combatattr4 = cust_value.svrrole3combatattr4;

            orig_result.svrrole3combatattr5 = cust_value.svrrole3combatattr5;

            orig_result.svrrole3combatattr6 = cust_value.svrrole3combatattr6;

            orig_result.svrrole3combatattr7 = cust_value.svrrole3combatattr7;

            orig_result.svrrole3combatattr8 = cust_value.svrrole3combatattr8;

            orig_result.svrrole3combatattr9 = cust_value.svrrole3combatattr9;

            orig_result.svrrole3combatattr10 = cust_value.svrrole3combatattr10;

            orig_result.svrrole3additionattr1 = cust_value.svrrole3additionattr1;

            orig_result.svrrole3additionattr2 = cust_value.svrrole3additionattr2;

            orig_result.svrrole3additionattr3 = cust_value.svrrole3additionattr3;

            orig_result.svrrole3additionattr4 = cust_value.svrrole3additionattr4;

            orig_result.svrrole3additionattr5 = cust_value.svrrole3additionattr5;

            orig_result.svrrole3additionattr6 = cust_value.svrrole3additionattr6;

            orig_result.svrrole3additionattr7 = cust_value.svrrole3additionattr7;

            orig_result.svrrole3additionattr8 = cust_value.svrrole3additionattr8;

            orig_result.svrrole3additionattr9 = cust_value.svrrole3additionattr9;

            orig_result.svrrole3additionattr10 = cust_value.svrrole3additionattr10;

            orig_result.svrrole3specialattr1 = cust_value.svrrole3specialattr1;

            orig_result.svrrole3specialattr2 = cust_value.svrrole3specialattr2;

            orig_result.svrrole3specialattr3 = cust_value.svrrole3specialattr3;

            orig_result.svrrole3specialattr4 = cust_value.svrrole3specialattr4;

            orig_result.svrrole3skillid1 = cust_value.svrrole3skillid1;

            orig_result.svrrole3skillid2 = cust_value.svrrole3skillid2;

            orig_result.svrrole3skillid3 = cust_value.svrrole3skillid3;

            orig_result.svrrole3skillid4 = cust_value.svrrole3skillid4;

            orig_result.svrrole3talentbuffid = cust_value.svrrole3talentbuffid;

            orig_result.svrrole3talentskillid = cust_value.svrrole3talentskillid;

            // Graffiti and fashion members are copied once for the whole record, not once per role
            // block.
            orig_result.svrroleredgraffitiattridlist = cust_value.svrroleredgraffitiattridlist;

            orig_result.svrroleredgraffitiattrnumlist = cust_value.svrroleredgraffitiattrnumlist;

            orig_result.svrrolebluegraffitiattridlist = cust_value.svrrolebluegraffitiattridlist;

            orig_result.svrrolebluegraffitiattrnumlist = cust_value.svrrolebluegraffitiattrnumlist;

            orig_result.svrrolegreengraffitiattridlist = cust_value.svrrolegreengraffitiattridlist;

            orig_result.svrrolegreengraffitiattrnumlist = cust_value.svrrolegreengraffitiattrnumlist;

            orig_result.svrrolegoldgraffitiattridlist = cust_value.svrrolegoldgraffitiattridlist;

            orig_result.svrrolegoldgraffitiattrnumlist = cust_value.svrrolegoldgraffitiattrnumlist;

            orig_result.svrrolefashionattrid1 = cust_value.svrrolefashionattrid1;

            orig_result.svrrolefashionattrnum1 = cust_value.svrrolefashionattrnum1;

            orig_result.svrrolefashionattrid2 = cust_value.svrrolefashionattrid2;

            orig_result.svrrolefashionattrnum2 = cust_value.svrrolefashionattrnum2;

            orig_result.svrrolefashionattrid3 = cust_value.svrrolefashionattrid3;

            orig_result.svrrolefashionattrnum3 = cust_value.svrrolefashionattrnum3;

            orig_result.svrrolefashionattrid4 = cust_value.svrrolefashionattrid4;

            orig_result.svrrolefashionattrnum4 = cust_value.svrrolefashionattrnum4;

            orig_result.svrrolefashionattrid5 = cust_value.svrrolefashionattrid5;

            orig_result.svrrolefashionattrnum5 = cust_value.svrrolefashionattrnum5;

            orig_result.svrrolefashionattrid6 = cust_value.svrrolefashionattrid6;

            orig_result.svrrolefashionattrnum6 = cust_value.svrrolefashionattrnum6;

            orig_result.svrrolefashionattrid7 = cust_value.svrrolefashionattrid7;

            orig_result.svrrolefashionattrnum7 = cust_value.svrrolefashionattrnum7;

            orig_result.svrrolefashionattrid8 = cust_value.svrrolefashionattrid8;

            orig_result.svrrolefashionattrnum8 = cust_value.svrrolefashionattrnum8;

            orig_result.svrrolefashionattrid9 = cust_value.svrrolefashionattrid9;

            orig_result.svrrolefashionattrnum9 = cust_value.svrrolefashionattrnum9;

            orig_result.svrrolefashionattrid10 = cust_value.svrrolefashionattrid10;

            orig_result.svrrolefashionattrnum10 = cust_value.svrrolefashionattrnum10;

            orig_result.svrrolefashionattrid11 = cust_value.svrrolefashionattrid11;

            orig_result.svrrolefashionattrnum11 = cust_value.svrrolefashionattrnum11;

            orig_result.svrrolefashionattrid12 = cust_value.svrrolefashionattrid12;

            orig_result.svrrolefashionattrnum12 = cust_value.svrrolefashionattrnum12;

            // Money, vit, and the teammate and opponent ids close the record. Two teammate slots
            // and three opponent slots are copied, each as an openid and role id pair.
            orig_result.svrusermoney1 = cust_value.svrusermoney1;

            orig_result.svrusermoney2 = cust_value.svrusermoney2;

            orig_result.svruservit = cust_value.svruservit;

            orig_result.svrteammateopenid1 = cust_value.svrteammateopenid1;

            orig_result.svrteammateroleid1 = cust_value.svrteammateroleid1;

            orig_result.svrteammateopenid2 = cust_value.svrteammateopenid2;

            orig_result.svrteammateroleid2 = cust_value.svrteammateroleid2;

            orig_result.svropponentopenid1 = cust_value.svropponentopenid1;

            orig_result.svropponentroleid1 = cust_value.svropponentroleid1;

            orig_result.svropponentopenid2 = cust_value.svropponentopenid2;

            orig_result.svropponentroleid2 = cust_value.svropponentroleid2;

            orig_result.svropponentopenid3 = cust_value.svropponentopenid3;

            orig_result.svropponentroleid3 = cust_value.svropponentroleid3;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // SecurityGameStart -> customized
        public static SecurityGameStart ToCore(this telnorix.proto.msg.SecurityGameStart orig_value)
        {
            // Reverse of the start record, member for member in the same order. With well over a
            // hundred direct assignments, comparing the two methods side by side is the practical
            // way to confirm they match.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            SecurityGameStart cust_result = new SecurityGameStart();

            cust_result.gamesvrid = orig_value.gamesvrid;
 
            cust_result.dteventtime = orig_value.dteventtime;
 
            cust_result.gameappid = orig_value.gameappid;
 
            cust_result.openid = orig_value.openid;
 
            cust_result.platid = orig_value.platid;
 
            cust_result.areaid = orig_value.areaid;
 
            cust_result.zoneid = orig_value.zoneid;
 
            cust_result.battleid = orig_value.battleid;
 
            cust_result.clientstarttime = orig_value.clientstarttime;
 
            cust_result.username = orig_value.username;
 
            cust_result.svrviplevel = orig_value.svrviplevel;
 
            cust_result.svrgametype = orig_value.svrgametype;
 
            cust_result.subsvrgametype = orig_value.subsvrgametype;
 
            cust_result.svrvitconsume = orig_value.svrvitconsume;
 
            cust_result.svrmapopenrecord = orig_value.svrmapopenrecord;
 
            cust_result.svrmapid = orig_value.svrmapid;
 
            cust_result.svrmaptime = orig_value.svrmaptime;
 
            cust_result.svrroundid = orig_value.svrroundid;
 
            cust_result.svrplayerlevel = orig_value.svrplayerlevel;
 
            cust_result.svrroletype = orig_value.svrroletype;
 
            cust_result.svrroleid = orig_value.svrroleid;
 
            cust_result.svrrolebaseattr1 = orig_value.svrrolebaseattr1;
 
            cust_result.svrrolebaseattr2 = orig_value.svrrolebaseattr2;
 
            cust_result.svrrolebaseattr3 = orig_value.svrrolebaseattr3;
 
            cust_result.svrrolebaseattr4 = orig_value.svrrolebaseattr4;
 
            cust_result.svrrolebaseattr5 = orig_value.svrrolebaseattr5;
 
            cust_result.svrrolebaseattr6 = orig_value.svrrolebaseattr6;
 
            cust_result.svrrolebaseattr7 = orig_value.svrrolebaseattr7;
 
            cust_result.svrrolebaseattr8 = orig_value.svrrolebaseattr8;
 
            cust_result.svrrolebaseattr9 = orig_value.svrrolebaseattr9;
 
            cust_result.svrrolecombatattr1 = orig_value.svrrolecombatattr1;
 
            cust_result.svrrolecombatattr2 = orig_value.svrrolecombatattr2;
 
            cust_result.svrrolecombatattr3 = orig_value.svrrolecombatattr3;
 
            cust_result.svrrolecombatattr4 = orig_value.svrrolecombatattr4;
 
            cust_result.svrrolecombatattr5 = orig_value.svrrolecombatattr5;
 
            cust_result.svrrolecombatattr6 = orig_value.svrrolecombatattr6;
 
            cust_result.svrrolecombatattr7 = orig_value.svrrolecombatattr7;
 
            cust_result.svrrolecombatattr8 = orig_value.svrrolecombatattr8;
 
            cust_result.svrrolecombatattr9 = orig_value.svrrolecombatattr9;
 
            cust_result.svrrolecombatattr10 = orig_value.svrrolecombatattr10;
 
            cust_result.svrroleadditionattr1 = orig_value.svrroleadditionattr1;
 
            cust_result.svrroleadditionattr2 = orig_value.svrroleadditionattr2;
 
            cust_result.svrroleadditionattr3 = orig_value.svrroleadditionattr3;
 
            cust_result.svrroleadditionattr4 = orig_value.svrroleadditionattr4;
 
            cust_result.svrroleadditionattr5 = orig_value.svrroleadditionattr5;
 
            cust_result.svrroleadditionattr6 = orig_value.svrroleadditionattr6;
 
            cust_result.svrroleadditionattr7 = orig_value.svrroleadditionattr7;
 
            cust_result.svrroleadditionattr8 = orig_value.svrroleadditionattr8;
 
            cust_result.svrroleadditionattr9 = orig_value.svrroleadditionattr9;
 
            cust_result.svrroleadditionattr10 = orig_value.svrroleadditionattr10;
 
            cust_result.svrrolespecialattr1 = orig_value.svrrolespecialattr1;
 
            cust_result.svrrolespecialattr2 = orig_value.svrrolespecialattr2;
 
            cust_result.svrrolespecialattr3 = orig_value.svrrolespecialattr3;
 
            cust_result.svrrolespecialattr4 = orig_value.svrrolespecialattr4;
 
            cust_result.svrroleskillid1 = orig_value.svrroleskillid1;
 
            cust_result.svrroleskillid2 = orig_value.svrroleskillid2;
 
            cust_result.svrroleskillid3 = orig_value.svrroleskillid3;
 
            cust_result.svrroleskillid4 = orig_value.svrroleskillid4;
 
            cust_result.svrroletalentbuffid = orig_value.svrroletalentbuffid;
 
            cust_result.svrroletalentskillid = orig_value.svrroletalentskillid;
 
            // The role2 and role3 blocks are read back with the same prefixes they were written
            // with, so role order is kept.
            cust_result.svrrole2type = orig_value.svrrole2type;
 
            cust_result.svrrole2id = orig_value.svrrole2id;
 
            cust_result.svrrole2baseattr1 = orig_value.svrrole2baseattr1;
 
            cust_result.svrrole2baseattr2 = orig_value.svrrole2baseattr2;
 
            cust_result.svrrole2baseattr3 = orig_value.svrrole2baseattr3;
 
            cust_result.svrrole2baseattr4 = orig_value.svrrole2baseattr4;
 
            cust_result.svrrole2baseattr5 = orig_value.svrrole2baseattr5;
 
            cust_result.svrrole2baseattr6 = orig_value.svrrole2baseattr6;
 
            cust_result.svrrole2baseattr7 = orig_value.svrrole2baseattr7;
 
            cust_result.svrrole2baseattr8 = orig_value.svrrole2baseattr8;
 
            cust_result.svrrole2baseattr9 = orig_value.svrrole2baseattr9;
 
            cust_result.svrrole2combatattr1 = orig_value.svrrole2combatattr1;
 
            cust_result.svrrole2combatattr2 = orig_value.svrrole2combatattr2;
 
            cust_result.svrrole2combatattr3 = orig_value.svrrole2combatattr3;
 
            cust_result.svrrole2combatattr4 = orig_value.svrrole2combatattr4;
 
            cust_result.svrrole2combatattr5 = orig_value.svrrole2combatattr5;
 
            cust_result.svrrole2combatattr6 = orig_value.svrrole2combatattr6;
 
            cust_result.svrrole2combatattr7 = orig_value.svrrole2combatattr7;
 
            cust_result.svrrole2combatattr8 = orig_value.svrrole2combatattr8;
 
            cust_result.svrrole2combatattr9 = orig_value.svrrole2combatattr9;
 
            cust_result.svrrole2combatattr10 = orig_value.svrrole2combatattr10;
 
            cust_result.svrrole2additionattr1 = orig_value.svrrole2additionattr1;
 
            cust_result.svrrole2additionattr2 = orig_value.svrrole2additionattr2;
 
            cust_result.svrrole2additionattr3 = orig_value.svrrole2additionattr3;
 
            cust_result.svrrole2additionattr4 = orig_value.svrrole2additionattr4;
 
            cust_result.svrrole2additionattr5 = orig_value.svrrole2additionattr5;
 
            cust_result.svrrole2additionattr6 = orig_value.svrrole2additionattr6;
 
            cust_result.svrrole2additionattr7 = orig_value.svrrole2additionattr7;
 
            cust_result.svrrole2additionattr8 = orig_value.svrrole2additionattr8;
 
            cust_result.svrrole2additionattr9 = orig_value.svrrole2additionattr9;
 
            cust_result.svrrole2additionattr10 = orig_value.svrrole2additionattr10;
 
            cust_result.svrrole2specialattr1 = orig_value.svrrole2specialattr1;
 
            cust_result.svrrole2specialattr2 = orig_value.svrrole2specialattr2;
 
            cust_result.svrrole2specialattr3 = orig_value.svrrole2specialattr3;
 
            cust_result.svrrole2specialattr4 = orig_value.svrrole2specialattr4;
 
            cust_result.svrrole2skillid1 = orig_value.svrrole2skillid1;
 
            cust_result.svrrole2skillid2 = orig_value.svrrole2skillid2;
 
            cust_result.svrrole2skillid3 = orig_value.svrrole2skillid3;
 
            cust_result.svrrole2skillid4 = orig_value.svrrole2skillid4;
 
            cust_result.svrrole2talentbuffid = orig_value.svrrole2talentbuffid;
 
            cust_result.svrrole2talentskillid = orig_value.svrrole2talentskillid;
 
            cust_result.svrrole3type = orig_value.svrrole3type;
 
            cust_result.svrrole3id = orig_value.svrrole3id;
 
            cust_result.svrrole3baseattr1 = orig_value.svrrole3baseattr1;
 
            cust_result.svrrole3baseattr2 = orig_value.svrrole3baseattr2;
 
            cust_result.svrrole3baseattr3 = orig_value.svrrole3baseattr3;
 
            cust_result.svrrole3baseattr4 = orig_value.svrrole3baseattr4;
 
            cust_result.svrrole3baseattr5 = orig_value.svrrole3baseattr5;
 
            cust_result.svrrole3baseattr6 = orig_value.svrrole3baseattr6;
 
            cust_result.svrrole3baseattr7 = orig_value.svrrole3baseattr7;
 
            cust_result.svrrole3baseattr8 = orig_value.svrrole3baseattr8;
 
            cust_result.svrrole3baseattr9 = orig_value.svrrole3baseattr9;
 
            cust_result.svrrole3combatattr1 = orig_value.svrrole3combatattr1;
 
            cust_result.svrrole3combatattr2 = orig_value.svrrole3combatattr2;
 
            cust_result.svrrole3combatattr3 = orig_value.svrrole3combatattr3;
 
            cust_result.svrrole3combatattr4 = orig_value.svrrole3combatattr4;
 
            cust_result.svrrole3combatattr5 = orig_value.svrrole3combatattr5;
 
            cust_result.svrrole3combatattr6 = orig_value.svrrole3combatattr6;
 
            cust_result.svrrole3combatattr7 = orig_value.svrrole3combatattr7;
 
            cust_result.svrrole3combatattr8 = orig_value.svrrole3combatattr8;
 
            cust_result.svrrole3combatattr9 = orig_value.svrrole3combatattr9;
 
            cust_result.svrrole3combatattr10 = orig_value.svrrole3combatattr10;
 
            cust_result.svrrole3additionattr1 = orig_value.svrrole3additionattr1;
 
            cust_result.svrrole3additionattr2 = orig_value.svrrole3additionattr2;
 
            cust_result.svrrole3additionattr3 = orig_value.svrrole3additionattr3;
 
            cust_result.svrrole3additionattr4 = orig_value.svrrole3additionattr4;
 
            cust_result.svrrole3additionattr5 = orig_value.svrrole3additionattr5;
 
            cust_result.svrrole3additionattr6 = orig_value.svrrole3additionattr6;
 
            cust_result.svrrole3additionattr7 = orig_value.svrrole3additionattr7;
 
            cust_result.svrrole3additionattr8 = orig_value.svrrole3additionattr8;
 
            cust_result.svrrole3additionattr9 = orig_value.svrrole3additionattr9;
 
            cust_result.svrrole3additionattr10 = orig_value.svrrole3additionattr10;
 
            cust_result.svrrole3specialattr1 = orig_value.svrrole3specialattr1;
 
            cust_result.svrrole3specialattr2 = orig_value.svrrole3specialattr2;
 
            cust_result.svrrole3specialattr3 = orig_value.svrrole3specialattr3;
 
            cust_result.svrrole3specialattr4 = orig_value.svrrole3specialattr4;
 
            cust_result.svrrole3skillid1 = orig_value.svrrole3skillid1;
 
            cust_result.svrrole3skillid2 = orig_value.svrrole3skillid2;
 
            cust_result.svrrole3skillid3 = orig_value.svrrole3skillid3;
 
            cust_result.svrrole3skillid4 = orig_value.svrrole3skillid4;
 
            cust_result.svrrole3talentbuffid = orig_value.svrrole3talentbuffid;
 
            cust_result.svrrole3talentskillid = orig_value.svrrole3talentskillid;
 
            // The graffiti list members are assigned back as single values, just as they were
            // sent.
            cust_result.svrroleredgraffitiattridlist = orig_value.svrroleredgraffitiattridlist;
 
            cust_result.svrroleredgraffitiattrnumlist = orig_value.svrroleredgraffitiattrnumlist;
 
            cust_result.svrrolebluegraffitiattridlist = orig_value.svrrolebluegraffitiattridlist;
 
            cust_result.svrrolebluegraffitiattrnumlist = orig_value.svrrolebluegraffitiattrnumlist;
 
            cust_result.svrrolegreengraffitiattridlist = orig_value.svrrolegreengraffitiattridlist;
 
            cust_result.svrrolegreengraffitiattrnumlist = orig_value.svrrolegreengraffitiattrnumlist;
 
            cust_result.svrrolegoldgraffitiattridlist = orig_value.svrrolegoldgraffitiattridlist;
 
            cust_result.svrrolegoldgraffitiattrnumlist = orig_value.svrrolegoldgraffitiattrnumlist;
 
            cust_result.svrrolefashionattrid1 = orig_value.svrrolefashionattrid1;
 
            cust_result.svrrolefashionattrnum1 = orig_value.svrrolefashionattrnum1;
 
            cust_result.svrrolefashionattrid2 = orig_value.svrrolefashionattrid2;
 
            cust_result.svrrolefashionattrnum2 = orig_value.svrrolefashionattrnum2;
 
            cust_result.svrrolefashionattrid3 = orig_value.svrrolefashionattrid3;
 
            cust_result.svrrolefashionattrnum3 = orig_value.svrrolefashionattrnum3;
 
            cust_result.svrrolefashionattrid4 = orig_value.svrrolefashionattrid4;
 
            cust_result.svrrolefashionattrnum4 = orig_value.svrrolefashionattrnum4;
 
            cust_result.svrrolefashionattrid5 = orig_value.svrrolefashionattrid5;
 
            cust_result.svrrolefashionattrnum5 = orig_value.svrrolefashionattrnum5;
 
            cust_result.svrrolefashionattrid6 = orig_value.svrrolefashionattrid6;
 
            cust_result.svrrolefashionattrnum6 = orig_value.svrrolefashionattrnum6;
 
            cust_result.svrrolefashionattrid7 = orig_value.svrrolefashionattrid7;
 
            cust_result.svrrolefashionattrnum7 = orig_value.svrrolefashionattrnum7;
 
            cust_result.svrrolefashionattrid8 = orig_value.svrrolefashionattrid8;
 
            cust_result.svrrolefashionattrnum8 = orig_value.svrrolefashionattrnum8;
 
            cust_result.svrrolefashionattrid9 = orig_value.svrrolefashionattrid9;
 
            cust_result.svrrolefashionattrnum9 = orig_value.svrrolefashionattrnum9;
 
            cust_result.svrrolefashionattrid10 = orig_value.svrrolefashionattrid10;
 
            cust_result.svrrolefashionattrnum10 = orig_value.svrrolefashionattrnum10;
 
            cust_result.svrrolefashionattrid11 = orig_value.svrrolefashionattrid11;
 
            cust_result.svrrolefashionattrnum11 = orig_value.svrrolefashionattrnum11;
 
            cust_result.svrrolefashionattrid12 = orig_value.svrrolefashionattrid12;
 
            cust_result.svrrolefashionattrnum12 = orig_value.svrrolefashionattrnum12;
 
            cust_result.svrusermoney1 = orig_value.svrusermoney1;
 
            cust_result.svrusermoney2 = orig_value.svrusermoney2;
 
            cust_result.svruservit = orig_value.svruservit;
 
            cust_result.svrteammateopenid1 = orig_value.svrteammateopenid1;
 
            cust_result.svrteammateroleid1 = orig_value.svrteammateroleid1;
 
            cust_result.svrteammateopenid2 = orig_value.svrteammateopenid2;
 
            cust_result.svrteammateroleid2 = orig_value.svrteammateroleid2;
 
            cust_result.svropponentopenid1 = orig_value.svropponentopenid1;
 
            cust_result.svropponentroleid1 = orig_value.svropponentroleid1;
 
            cust_result.svropponentopenid2 = orig_value.svropponentopenid2;
 
            cust_result.svropponentroleid2 = orig_value.svropponentroleid2;
 
            cust_result.svropponentopenid3 = orig_value.svropponentopenid3;
 
            cust_result.svropponentroleid3 = orig_value.svropponentroleid3;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // SecurityEndGame -> origin
        public static telnorix.proto.msg.SecurityEndGame ToOrigin(this SecurityEndGame cust_value)
        {
            // Copies a flat end-of-game record. It holds session, client and round identifiers;
            // three role blocks; graffiti and fashion members; round results; pause and
            // skill-endurance details; per-player shot and defence counters; per-role maxima; and
            // talent and skill attribute lists. Nothing is nested, and every member is a direct
            // assignment, so the record converts in a single pass.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.SecurityEndGame orig_result = new telnorix.proto.msg.SecurityEndGame();

            orig_result.gamesvrid = cust_value.gamesvrid;

            orig_result.dteventtime = cust_value.dteventtime;

            orig_result.gameappid = cust_value.gameappid;

            orig_result.openid = cust_value.openid;

            orig_result.platid = cust_value.platid;

            orig_result.areaid = cust_value.areaid;

            orig_result.zoneid = cust_value.zoneid;

            orig_result.battleid = cust_value.battleid;

            orig_result.clientendtime = cust_value.clientendtime;

            orig_result.clientversion = cust_value.clientversion;

            orig_result.userip = cust_value.userip;

            orig_result.result = cust_value.result;

            orig_result.equipmenttype = cust_value.equipmenttype;

            orig_result.svrroundid = cust_value.svrroundid;

            orig_result.roundmapid = cust_value.roundmapid;

            orig_result.roundgametype = cust_value.roundgametype;

            orig_result.subroundgametype = cust_value.subroundgametype;

            orig_result.roundplayerlevel = cust_value.roundplayerlevel;

            orig_result.roundroletype = cust_value.roundroletype;

            orig_result.roundroleid = cust_value.roundroleid;

            // The first role block holds type, id, base 1–9, combat 1–10, addition 1–10, skill ids
            // 1–4 and the talent ids. The second and third blocks also carry special 1–4. Each
            // block must match between the two directions.
            orig_result.roundrolebaseattr1 = cust_value.roundrolebaseattr1;

            orig_result.roundrolebaseattr2 = cust_value.roundrolebaseattr2;

            orig_result.roundrolebaseattr3 = cust_value.roundrolebaseattr3;

            orig_result.roundrolebaseattr4 = cust_value.roundrolebaseattr4;

            orig_result.roundrolebaseattr5 = cust_value.roundrolebaseattr5;

            orig_result.roundrolebaseattr6 = cust_value.roundrolebaseattr6;

            orig_result.roundrolebaseattr7 = cust_value.roundrolebaseattr7;

            orig_result.roundrolebaseattr8 = cust_value.roundrolebaseattr8;

            orig_result.roundrolebaseattr9 = cust_value.roundrolebaseattr9;

            orig_result.roundrolecombatattr1 = cust_value.roundrolecombatattr1;

            orig_result.roundrolecombatattr2 = cust_value.roundrolecombatattr2;

            orig_result.roundrolecombatattr3 = cust_value.roundrolecombatattr3;

            orig_result.roundrolecombatattr4 = cust_value.roundrolecombatattr4;

            orig_result.roundrolecombatattr5 = cust_value.roundrolecombatattr5;

            orig_result.roundrolecombatattr6 = cust_value.roundrolecombatattr6;

            orig_result.roundrolecombatattr7 = cust_value.roundrolecombatattr7;

            orig_result.roundrolecombatattr8 = cust_value.roundrolecombatattr8;

            orig_result.roundrolecombatattr9 = cust_value.roundrolecombatattr9;

            orig_result.roundrolecombatattr10 = cust_value.roundrolecombatattr10;

            orig_result.roundroleadditionattr1 = cust_value.roundroleadditionattr1;

            orig_result.roundroleadditionattr2 = cust_value.roundroleadditionattr2;

            orig_result.roundroleadditionattr3 = cust_value.roundroleadditionattr3;

            orig_result.roundroleadditionattr4 = cust_value.roundroleadditionattr4;

            orig_result.roundroleadditionattr5 = cust_value.roundroleadditionattr5;

            orig_result.roundroleadditionattr6 = cust_value.roundroleadditionattr6;

            orig_result.roundroleadditionattr7 = cust_value.roundroleadditionattr7;

            orig_result.roundroleadditionattr8 = cust_value.roundroleadditionattr8;

            orig_result.roundroleadditionattr9 = cust_value.roundroleadditionattr9;

            orig_result.roundroleadditionattr10 = cust_value.roundroleadditionattr10;

            orig_result.roundroleskillid1 = cust_value.roundroleskillid1;

            orig_result.roundroleskillid2 = cust_value.roundroleskillid2;

            orig_result.roundroleskillid3 = cust_value.roundroleskillid3;

            orig_result.roundroleskillid4 = cust_value.roundroleskillid4;

            orig_result.roundroletalentbuffid = cust_value.roundroletalentbuffid;

            orig_result.roundroletalentskillid = cust_value.roundroletalentskillid;

            // Second role block, including its four special attributes.
            orig_result.roundrole2type = cust_value.roundrole2type;

            orig_result.roundrole2id = cust_value.roundrole2id;

            orig_result.roundrole2baseattr1 = cust_value.roundrole2baseattr1;

            orig_result.roundrole2baseattr2 = cust_value.roundrole2baseattr2;

            orig_result.roundrole2baseattr3 = cust_value.roundrole2baseattr3;

            orig_result.roundrole2baseattr4 = cust_value.roundrole2baseattr4;

            orig_result.roundrole2baseattr5 = cust_value.roundrole2baseattr5;

            orig_result.roundrole2baseattr6 = cust_value.roundrole2baseattr6;

            orig_result.roundrole2baseattr7 = cust_value.roundrole2baseattr7;

            orig_result.roundrole2baseattr8 = cust_value.roundrole2baseattr8;

            orig_result.roundrole2baseattr9 = cust_value.roundrole2baseattr9;

            orig_result.roundrole2combatattr1 = cust_value.roundrole2combatattr1;

            orig_result.roundrole2combatattr2 = cust_value.roundrole2combatattr2;

            orig_result.roundrole2combatattr3 = cust_value.roundrole2combatattr3;

            orig_result.roundrole2combatattr4 = cust_value.roundrole2combatattr4;

            orig_result.roundrole2combatattr5 = cust_value.roundrole2combatattr5;

            orig_result.roundrole2combatattr6 = cust_value.roundrole2combatattr6;

            orig_result.roundrole2combatattr7 = cust_value.roundrole2combatattr7;

            orig_result.roundrole2combatattr8 = cust_value.roundrole2combatattr8;

            orig_result.roundrole2combatattr9 = cust_value.roundrole2combatattr9;

            orig_result.roundrole2combatattr10 = cust_value.roundrole2combatattr10;

            orig_result.roundrole2additionattr1 = cust_value.roundrole2additionattr1;

            orig_result.roundrole2additionattr2 = cust_value.roundrole2additionattr2;

            orig_result.roundrole2additionattr3 = cust_value.roundrole2additionattr3;

            orig_result.roundrole2additionattr4 = cust_value.roundrole2additionattr4;

            orig_result.roundrole2additionattr5 = cust_value.roundrole2additionattr5;

            orig_result.roundrole2additionattr6 = cust_value.roundrole2additionattr6;

            orig_result.roundrole2additionattr7 = cust_value.roundrole2additionattr7;

            orig_result.roundrole2additionattr8 = cust_value.roundrole2additionattr8;

            orig_result.roundrole2additionattr9 = cust_value.roundrole2additionattr9;

            orig_result.roundrole2additionattr10 = cust_value.roundrole2additionattr10;

            orig_result.roundrole2specialattr1 = cust_value.roundrole2specialattr1;

            orig_result.roundrole2specialattr2 = cust_value.roundrole2specialattr2;

            orig_result.roundrole2specialattr3 = cust_value.roundrole2specialattr3;

            orig_result.roundrole2specialattr4 = cust_value.roundrole2specialattr4;

            orig_result.roundrole2skillid1 = cust_value.roundrole2skillid1;

            orig_result.roundrole2skillid2 = cust_value.roundrole2skillid2;

            orig_result.roundrole2skillid3 = cust_value.roundrole2skillid3;

            orig_result.roundrole2skillid4 = cust_value.roundrole2skillid4;

            orig_result.roundrole2talentbuffid = cust_value.roundrole2talentbuffid;

            orig_result.roundrole2talentskillid = cust_value.roundrole2talentskillid;

            // Third role block, with the same layout as the second.
            orig_result.roundrole3type = cust_value.roundrole3type;

            orig_result.roundrole3id = cust_value.roundrole3id;

            orig_result.roundrole3baseattr1 = cust_value.roundrole3baseattr1;

            orig_result.roundrole3baseattr2 = cust_value.roundrole3baseattr2;

            orig_result.roundrole3baseattr3 = cust_value.roundrole3baseattr3;

            orig_result.roundrole3baseattr4 = cust_value.roundrole3baseattr4;

            orig_result.roundrole3baseattr5 = cust_value.roundrole3baseattr5;

            orig_result.roundrole3baseattr6 = cust_value.roundrole3baseattr6;

            orig_result.roundrole3baseattr7 = cust_value.roundrole3baseattr7;

            orig_result.roundrole3baseattr8 = cust_value.roundrole3baseattr8;

            orig_result.roundrole3baseattr9 = cust_value.roundrole3baseattr9;

            orig_result.roundrole3combatattr1 = cust_value.roundrole3combatattr1;

            orig_result.roundrole3combatattr2 = cust_value.roundrole3combatattr2;

            orig_result.roundrole3combatattr3 = cust_value.roundrole3combatattr3;

            orig_result.roundrole3combatattr4 = cust_value.roundrole3combatattr4;

            orig_result.roundrole3combatattr5 = cust_value.roundrole3combatattr5;

            orig_result.roundrole3combatattr6 = cust_value.roundrole3combatattr6;

            orig_result.roundrole3combatattr7 = cust_value.roundrole3combatattr7;

            orig_result.roundrole3combatattr8 = cust_value.roundrole3combatattr8;

            orig_result.roundrole3combatattr9 = cust_value.roundrole3combatattr9;

            orig_result.roundrole3combatattr10 = cust_value.roundrole3combatattr10;

            orig_result.roundrole3additionattr1 = cust_value.roundrole3additionattr1;

            orig_result.roundrole3additionattr2 = cust_value.roundrole3additionattr2;

            orig_result.roundrole3additionattr3 = cust_value.roundrole3additionattr3;

            orig_result.roundrole3additionattr4 = cust_value.roundrole3additionattr4;

            orig_result.roundrole3additionattr5 = cust_value.roundrole3additionattr5;

            orig_result.roundrole3additionattr6 = cust_value.roundrole3additionattr6;

            orig_result.roundrole3additionattr7 = cust_value.roundrole3additionattr7;

            orig_result.roundrole3additionattr8 = cust_value.roundrole3additionattr8;

            orig_result.roundrole3additionattr9 = cust_value.roundrole3additionattr9;

            orig_result.roundrole3additionattr10 = cust_value.roundrole3additionattr10;

            orig_result.roundrole3specialattr1 = cust_value.roundrole3specialattr1;

            orig_result.roundrole3specialattr2 = cust_value.roundrole3specialattr2;

            orig_result.roundrole3specialattr3 = cust_value.roundrole3specialattr3;

            orig_result.roundrole3specialattr4 = cust_value.roundrole3specialattr4;

            orig_result.roundrole3skillid1 = cust_value.roundrole3skillid1;

            orig_result.roundrole3skillid2 = cust_value.roundrole3skillid2;

            orig_result.roundrole3skillid3 = cust_value.roundrole3skillid3;

            orig_result.roundrole3skillid4 = cust_value.roundrole3skillid4;

            orig_result.roundrole3talentbuffid = cust_value.roundrole3talentbuffid;

            orig_result.roundrole3talentskillid = cust_value.roundrole3talentskillid;

            // Graffiti members are assigned as single values, so each list passes through without
            // being split or parsed.
            orig_result.roundroleredgraffitiattridlist = cust_value.roundroleredgraffitiattridlist;

            orig_result.roundroleredgraffitiattrnumlist = cust_value.roundroleredgraffitiattrnumlist;

            orig_result.roundrolebluegraffitiattridlist = cust_value.roundrolebluegraffitiattridlist;

            orig_result.roundrolebluegraffitiattrnumlist = cust_value.roundrolebluegraffitiattrnumlist;

            orig_result.roundrolegreengraffitiattridlist = cust_value.roundrolegreengraffitiattridlist;

            orig_result.roundrolegreengraffitiattrnumlist = cust_value.roundrolegreengraffitiattrnumlist;

            orig_result.roundrolegoldgraffitiattridlist = cust_value.roundrolegoldgraffitiattridlist;

            orig_result.roundrolegoldgraffitiattrnumlist = cust_value.roundrolegoldgraffitiattrnumlist;

            orig_result.roundrolefashionattrid1 = cust_value.roundrolefashionattrid1;

            orig_result.roundrolefashionattrnum1 = cust_value.roundrolefashionattrnum1;

            orig_result.roundrolefashionattrid2 = cust_value.roundrolefashionattrid2;

            orig_result.roundrolefashionattrnum2 = cust_value.roundrolefashionattrnum2;

            orig_result.roundrolefashionattrid3 = cust_value.roundrolefashionattrid3;

            orig_result.roundrolefashionattrnum3 = cust_value.roundrolefashionattrnum3;

            orig_result.roundrolefashionattrid4 = cust_value.roundrolefashionattrid4;

            orig_result.roundrolefashionattrnum4 = cust_value.roundrolefashionattrnum4;

            orig_result.roundrolefashionattrid5 = cust_value.roundrolefashionattrid5;

            orig_result.roundrolefashionattrnum5 = cust_value.roundrolefashionattrnum5;

            orig_result.roundrolefashionattrid6 = cust_value.roundrolefashionattrid6;

            orig_result.roundrolefashionattrnum6 = cust_value.roundrolefashionattrnum6;

            orig_result.roundrolefashionattrid7 = cust_value.roundrolefashionattrid7;

            orig_result.roundrolefashionattrnum7 = cust_value.roundrolefashionattrnum7;

            orig_result.roundrolefashionattrid8 = cust_value.roundrolefashionattrid8;

            orig_result.roundrolefashionattrnum8 = cust_value.roundrolefashionattrnum8;

            orig_result.roundrolefashionattrid9 = cust_value.roundrolefashionattrid9;

            orig_result.roundrolefashionattrnum9 = cust_value.roundrolefashionattrnum9;

            orig_result.roundrolefashionattrid10 = cust_value.roundrolefashionattrid10;

            orig_result.roundrolefashionattrnum10 = cust_value.roundrolefashionattrnum10;

            orig_result.roundrolefashionattrid11 = cust_value.roundrolefashionattrid11;

            orig_result.roundrolefashionattrnum11 = cust_value.roundrolefashionattrnum11;

            orig_result.roundrolefashionattrid12 = cust_value.roundrolefashionattrid12;

            orig_result.roundrolefashionattrnum12 = cust_value.roundrolefashionattrnum12;

            // Round results are copied as values, with nothing derived: roundscore and
            // roundenemyscore are not compared, and roundrate is not computed from them.
            orig_result.roundendtype = cust_value.roundendtype;

            orig_result.roundtimeuse = cust_value.roundtimeuse;

            orig_result.roundrate = cust_value.roundrate;

            orig_result.roundevaluatescore = cust_value.roundevaluatescore;

            orig_result.roundscore = cust_value.roundscore;

            orig_result.roundbound = cust_value.roundbound;

            orig_result.roundassists = cust_value.roundassists;

            orig_result.roundblock = cust_value.roundblock;

            orig_result.roundenemyscore = cust_value.roundenemyscore;

            orig_result.roundenemyrebound = cust_value.roundenemyrebound;

            orig_result.roundenemyassists = cust_value.roundenemyassists;

            orig_result.roundenemyblock = cust_value.roundenemyblock;

            orig_result.roundgold = cust_value.roundgold;

            orig_result.rounddiamond = cust_value.rounddiamond;

            orig_result.roundexp = cust_value.roundexp;

            orig_result.rounditemlist = cust_value.rounditemlist;

            orig_result.rounditemcount = cust_value.rounditemcount;

            orig_result.roundusermoney1 = cust_value.roundusermoney1;

            orig_result.roundusermoney2 = cust_value.roundusermoney2;

            orig_result.roundvit = cust_value.roundvit;

            // roundpausecount is copied beside roundpausetimedetail and
            // roundpausetimeintervaldetail, without checking that the detail holds that many
            // entries.
            orig_result.roundpausecount = cust_value.roundpausecount;

            orig_result.roundpausetimedetail = cust_value.roundpausetimedetail;

            orig_result.roundpausetimeintervaldetail = cust_value.roundpausetimeintervaldetail;

            // Skill endurance comes as max/min pairs for skills 1–4; the pairs are not checked for
            // max ≥ min.
            orig_result.roundskill1castendurancemax = cust_value.roundskill1castendurancemax;

            orig_result.roundskill1castendurancemin = cust_value.roundskill1castendurancemin;

            orig_result.roundskill2castendurancemax = cust_value.roundskill2castendurancemax;

            orig_result.roundskill2castendurancemin = cust_value.roundskill2castendurancemin;

            orig_result.roundskill3castendurancemax = cust_value.roundskill3castendurancemax;

            orig_result.roundskill3castendurancemin = cust_value.roundskill3castendurancemin;

            orig_result.roundskill4castendurancemax = cust_value.roundskill4castendurancemax;

            orig_result.roundskill4castendurancemin = cust_value.roundskill4castendurancemin;

            // Per-shot-type counters come as count, hit, interfere-hit and block-hit for 2-point,
            // 3-point, layup, dunk and hook shots. Each is copied on its own, so a hit count above
            // its count passes unchanged.
            orig_result.roundplayerscore = cust_value.roundplayerscore;

            orig_result.roundplayer2pointcount = cust_value.roundplayer2pointcount;

            orig_result.roundplayer2pointhitcount = cust_value.roundplayer2pointhitcount;

            orig_result.roundplayer2pointinterferehitcount = cust_value.roundplayer2pointinterferehitcount;

            orig_result.roundplayer2pointblockhitcount = cust_value.roundplayer2pointblockhitcount;

            orig_result.roundplayer3pointcount = cust_value.roundplayer3pointcount;

            orig_result.roundplayer3pointhitcount = cust_value.roundplayer3pointhitcount;

            orig_result.roundplayer3pointinterferehitcount = cust_value.roundplayer3pointinterferehitcount;

            orig_result.roundplayer3pointblockhitcount = cust_value.roundplayer3pointblockhitcount;

            orig_result.roundplayerlayupcount = cust_value.roundplayerlayupcount;

            orig_result.roundplayerlayuphitcount = cust_value.roundplayerlayuphitcount;

            orig_result.roundplayerlayupinterferehitcount = cust_value.roundplayerlayupinterferehitcount;

            orig_result.roundplayerlayupblockhitcount = cust_value.roundplayerlayupblockhitcount;

            orig_result.roundplayerdunkcount = cust_value.roundplayerdunkcount;

            orig_result.roundplayerdunkhitcount = cust_value.roundplayerdunkhitcount;

            orig_result.roundplayerdunkinterferehitcount = cust_value.roundplayerdunkinterferehitcount;

            orig_result.roundplayerdunkblockhitcount = cust_value.roundplayerdunkblockhitcount;

            orig_result.roundplayerhookcount = cust_value.roundplayerhookcount;

            orig_result.roundplayerhookhitcount = cust_value.roundplayerhookhitcount;

            orig_result.roundplayerhookinterferehitcount = cust_value.roundplayerhookinterferehitcount;

            orig_result.roundplayerhookblockhitcount = cust_value.roundplayerhookblockhitcount;

            orig_result.roundplayercrossovercount = cust_value.roundplayercrossovercount;

            orig_result.roundplayercrossoverAtDefencecount = cust_value.roundplayercrossoverAtDefencecount;

            orig_result.roundplayerblockcount = cust_value.roundplayerblockcount;

            orig_result.roundplayerblocksuccesscount = cust_value.roundplayerblocksuccesscount;

            orig_result.roundplayerblocksuccessdistancemax = cust_value.roundplayerblocksuccessdistancemax;

            orig_result.roundplayerblocksuccessanglecount = cust_value.roundplayerblocksuccessanglecount;

            orig_result.roundplayerblocksuccessframecount = cust_value.roundplayerblocksuccessframecount;

            orig_result.roundplayerstealscount = cust_value.roundplayerstealscount;

            orig_result.roundplayerstealssuccesscount = cust_value.roundplayerstealssuccesscount;

            orig_result.roundplayerstealssuccessdistancemax = cust_value.roundplayerstealssuccessdistancemax;

            orig_result.roundplayerreboundcount = cust_value.roundplayerreboundcount;

            orig_result.roundplayerreboundsuccesscount = cust_value.roundplayerreboundsuccesscount;

            orig_result.roundplayerreboundsuccessdistancemax = cust_value.roundplayerreboundsuccessdistancemax;

            orig_result.roundplayerreboundsuccessballdistancemax = cust_value.roundplayerreboundsuccessballdistancemax;

            orig_result.roundplayerpickupballcount = cust_value.roundplayerpickupballcount;

            orig_result.roundplayerpickupballdistancemax = cust_value.roundplayerpickupballdistancemax;

            orig_result.roundplayerpickupballheightcount = cust_value.roundplayerpickupballheightcount;

            orig_result.roundplayerskilllist = cust_value.roundplayerskilllist;

            orig_result.roundplayerspeedmax = cust_value.roundplayerspeedmax;

            orig_result.roundplayercrossoverframemin = cust_value.roundplayercrossoverframemin;

            orig_result.roundplayershootframemin = cust_value.roundplayershootframemin;

            orig_result.roundplayerlayupframemin = cust_value.roundplayerlayupframemin;

            orig_result.roundplayerhookframemin = cust_value.roundplayerhookframemin;

            orig_result.roundplayerdunkframemin = cust_value.roundplayerdunkframemin;

            orig_result.roundplayerpickupframemin = cust_value.roundplayerpickupframemin;

            // Per-role maxima for roles 1–3 follow the player-wide values. They are not recomputed
            // from those values or checked against them.
            orig_result.roundrole1speedmax = cust_value.roundrole1speedmax;

            orig_result.roundrole2speedmax = cust_value.roundrole2speedmax;

            orig_result.roundrole3speedmax = cust_value.roundrole3speedmax;

            orig_result.roundrole1blocksuccessdistancemax = cust_value.roundrole1blocksuccessdistancemax;

            orig_result.roundrole1blocksuccessanglecount = cust_value.roundrole1blocksuccessanglecount;

            orig_result.roundrole1blocksuccessframecount = cust_value.roundrole1blocksuccessframecount;

            orig_result.roundrole2blocksuccessdistancemax = cust_value.roundrole2blocksuccessdistancemax;

            orig_result.roundrole2blocksuccessanglecount = cust_value.roundrole2blocksuccessanglecount;

            orig_result.roundrole2blocksuccessframecount = cust_value.roundrole2blocksuccessframecount;

            orig_result.roundrole3blocksuccessdistancemax = cust_value.roundrole3blocksuccessdistancemax;

            orig_result.roundrole3blocksuccessanglecount = cust_value.roundrole3blocksuccessanglecount;

            orig_result.roundrole3blocksuccessframecount = cust_value.roundrole3blocksuccessframecount;

            orig_result.roundrole1stealssuccessdistancemax = cust_value.roundrole1stealssuccessdistancemax;

            orig_result.roundrole2stealssuccessdistancemax = cust_value.roundrole2stealssuccessdistancemax;

            orig_result.roundrole3stealssuccessdistancemax = cust_value.roundrole3stealssuccessdistancemax;

            orig_result.roundrole1reboundsuccessdistancemax = cust_value.roundrole1reboundsuccessdistancemax;

            orig_result.roundrole1reboundsuccessballdistancemax = cust_value.roundrole1reboundsuccessballdistancemax;

            orig_result.roundrole1reboundsuccessballhightmax = cust_value.roundrole1reboundsuccessballhightmax;

            orig_result.roundrole2reboundsuccessdistancemax = cust_value.roundrole2reboundsuccessdistancemax;

            orig_result.roundrole2reboundsuccessballdistancemax = cust_value.roundrole2reboundsuccessballdistancemax;

            orig_result.roundrole2reboundsuccessballhightmax = cust_value.roundrole2reboundsuccessballhightmax;

            orig_result.roundrole3reboundsuccessdistancemax = cust_value.roundrole3reboundsuccessdistancemax;

            orig_result.roundrole3reboundsuccessballdistancemax = cust_value.roundrole3reboundsuccessballdistancemax;

            orig_result.roundrole3reboundsuccessballhightmax = cust_value.roundrole3reboundsuccessballhightmax;

            orig_result.roundrole1pickupballdistancemax = cust_value.roundrole1pickupballdistancemax;

            orig_result.roundrole1pickupballheightmax = cust_value.roundrole1pickupballheightmax;

            orig_result.roundrole2pickupballdistancemax = cust_value.roundrole2pickupballdistancemax;

            orig_result.roundrole2pickupballheightmax = cust_value.roundrole2pickupballheightmax;

            orig_result.roundrole3pickupballdistancemax = cust_value.roundrole3pickupballdistancemax;

            orig_result.roundrole3pickupballheightmax = cust_value.roundrole3pickupballheightmax;

            // Talent and skill attributes come as list/num pairs per role. num is copied, not
            // derived from the length of the list.
            orig_result.roundrole1talentattrlist = cust_value.roundrole1talentattrlist;

            orig_result.roundrole1talentattrnum = cust_value.roundrole1talentattrnum;

            orig_result.roundrole1skill1attrlist = cust_value.roundrole1skill1attrlist;

            orig_result.roundrole1skill1attrnum = cust_value.roundrole1skill1attrnum;

            orig_result.roundrole1skill2attrlist = cust_value.roundrole1skill2attrlist;

            orig_result.roundrole1skill2attrnum = cust_value.roundrole1skill2attrnum;

            orig_result.roundrole1skill3attrlist = cust_value.roundrole1skill3attrlist;

            orig_result.roundrole1skill3attrnum = cust_value.roundrole1skill3attrnum;

            orig_result.roundrole1skill4attrlist = cust_value.roundrole1skill4attrlist;

            orig_result.roundrole1skill4attrnum = cust_value.roundrole1skill4attrnum;

            orig_result.roundrole2talentattrlist = cust_value.roundrole2talentattrlist;

            orig_result.roundrole2talentattrnum = cust_value.roundrole2talentattrnum;

            orig_result.roundrole2skill1attrlist = cust_value.roundrole2skill1attrlist;

            orig_result.roundrole2skill1attrnum = cust_value.roundrole2skill1attrnum;

            orig_result.roundrole2skill2attrlist = cust_value.roundrole2skill2attrlist;

            orig_result.roundrole2skill2attrnum = cust_value.roundrole2skill2attrnum;

            orig_result.roundrole2skill3attrlist = cust_value.roundrole2skill3attrlist;

            orig_result.roundrole2skill3attrnum = cust_value.roundrole2skill3attrnum;

            orig_result.roundrole2skill4attrlist = cust_value.roundrole2skill4attrlist;

            orig_result.roundrole2skill4attrnum = cust_value.roundrole2skill4attrnum;

            orig_result.roundrole3talentattrlist = cust_value.roundrole3talentattrlist;

            orig_result.roundrole3talentattrnum = cust_value.roundrole3talentattrnum;

            orig_result.roundrole3skill1attrlist = cust_value.roundrole3skill1attrlist;

            orig_result.roundrole3skill1attrnum = cust_value.roundrole3skill1attrnum;

            orig_result.roundrole3skill2attrlist = cust_value.roundrole3skill2attrlist;

            orig_result.roundrole3skill2attrnum = cust_value.roundrole3skill2attrnum;

            orig_result.roundrole3skill3attrlist = cust_value.roundrole3skill3attrlist;

            orig_result.roundrole3skill3attrnum = cust_value.roundrole3skill3attrnum;

            orig_result.roundrole3skill4attrlist = cust_value.roundrole3skill4attrlist;

            orig_result.roundrole3skill4attrnum = cust_value.roundrole3skill4attrnum;

            // The two closing flags are copied as plain values, like everything before them.
            orig_result.roundplayerishanghp = cust_value.roundplayerishanghp;

            orig_result.roundplayerismanaged = cust_value.roundplayerismanaged;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // SecurityEndGame -> customized
        public static SecurityEndGame ToCore(this telnorix.proto.msg.SecurityEndGame orig_value)
        {
            // Reverse of the end record, with the same member order. Any member added to the
            // record needs a line here and one in the method above, or it falls back to the
            // target's default on a round trip.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            SecurityEndGame cust_result = new SecurityEndGame();

            cust_result.gamesvrid = orig_value.gamesvrid;
 
            cust_result.dteventtime = orig_value.dteventtime;
 
            cust_result.gameappid = orig_value.gameappid;
 
            cust_result.openid = orig_value.openid;
 
            cust_result.platid = orig_value.platid;
 
            cust_result.areaid = orig_value.areaid;
 
            cust_result.zoneid = orig_value.zoneid;
 
            cust_result.battleid = orig_value.battleid;
 
            cust_result.clientendtime = orig_value.clientendtime;
 
            cust_result.clientversion = orig_value.clientversion;
 
            cust_result.userip = orig_value.userip;
 
            cust_result.result = orig_value.result;
 
            cust_result.equipmenttype = orig_value.equipmenttype;
 
            cust_result.svrroundid = orig_value.svrroundid;
 
            cust_result.roundmapid = orig_value.roundmapid;
 
            cust_result.roundgametype = orig_value.roundgametype;
 
            cust_result.subroundgametype = orig_value.subroundgametype;
 
            cust_result.roundplayerlevel = orig_value.roundplayerlevel;
 
            cust_result.roundroletype = orig_value.roundroletype;
 
            cust_result.roundroleid = orig_value.roundroleid;
 
            cust_result.roundrolebaseattr1 = orig_value.roundrolebaseattr1;
 
            cust_result.roundrolebaseattr2 = orig_value.roundrolebaseattr2;
 
            cust_result.roundrolebaseattr3 = orig_value.roundrolebaseattr3;
 
            cust_result.roundrolebaseattr4 = orig_value.roundrolebaseattr4;
 
            cust_result.roundrolebaseattr5 = orig_value.roundrolebaseattr5;
 
            cust_result.roundrolebaseattr6 = orig_value.roundrolebaseattr6;
 
            cust_result.roundrolebaseattr7 = orig_value.roundrolebaseattr7;
 
            cust_result.roundrolebaseattr8 = orig_value.roundrolebaseattr8;
 
            cust_result.roundrolebaseattr9 = orig_value.roundrolebaseattr9;
 
            cust_result.roundrolecombatattr1 = orig_value.roundrolecombatattr1;
 
            cust_result.roundrolecombatattr2 = orig_value.roundrolecombatattr2;
 
            cust_result.roundrolecombatattr3 = orig_value.roundrolecombatattr3;
 
            cust_result.roundrolecombatattr4 = orig_value.roundrolecombatattr4;
 
            cust_result.roundrolecombatattr5 = orig_value.roundrolecombatattr5;
 
            cust_result.roundrolecombatattr6 = orig_value.roundrolecombatattr6;
 
            cust_result.roundrolecombatattr7 = orig_value.roundrolecombatattr7;
 
            cust_result.roundrolecombatattr8 = orig_value.roundrolecombatattr8;
 
            cust_result.roundrolecombatattr9 = orig_value.roundrolecombatattr9;
 
            cust_result.roundrolecombatattr10 = orig_value.roundrolecombatattr10;
 
            cust_result.roundroleadditionattr1 = orig_value.roundroleadditionattr1;
 
            cust_result.roundroleadditionattr2 = orig_value.roundroleadditionattr2;
 
            cust_result.roundroleadditionattr3 = orig_value.roundroleadditionattr3;
 
            cust_result.roundroleadditionattr4 = orig_value.roundroleadditionattr4;
 
            cust_result.roundroleadditionattr5 = orig_value.roundroleadditionattr5;
 
            cust_result.roundroleadditionattr6 = orig_value.roundroleadditionattr6;
 
            cust_result.roundroleadditionattr7 = orig_value.roundroleadditionattr7;
 
            cust_result.roundroleadditionattr8 = orig_value.roundroleadditionattr8;
 
            cust_result.roundroleadditionattr9 = orig_value.roundroleadditionattr9;
 
            cust_result.roundroleadditionattr10 = orig_value.roundroleadditionattr10;
 
            // Role 1 is read back with the same members it was written with, without special
            // attributes, matching the other direction.
            cust_result.roundroleskillid1 = orig_value.roundroleskillid1;
 
            cust_result.roundroleskillid2 = orig_value.roundroleskillid2;
 
            cust_result.roundroleskillid3 = orig_value.roundroleskillid3;
 
            cust_result.roundroleskillid4 = orig_value.roundroleskillid4;
 
            cust_result.roundroletalentbuffid = orig_value.roundroletalentbuffid;
 
            cust_result.roundroletalentskillid = orig_value.roundroletalentskillid;
 
            cust_result.roundrole2type = orig_value.roundrole2type;
 
            cust_result.roundrole2id = orig_value.roundrole2id;
 
            cust_result.roundrole2baseattr1 = orig_value.roundrole2baseattr1;
 
            cust_result.roundrole2baseattr2 = orig_value.roundrole2baseattr2;
 
            cust_result.roundrole2baseattr3 = orig_value.roundrole2baseattr3;
 
            cust_result.roundrole2baseattr4 = orig_value.roundrole2baseattr4;
 
            cust_result.roundrole2baseattr5 = orig_value.roundrole2baseattr5;
 
            cust_result.roundrole2baseattr6 = orig_value.roundrole2baseattr6;
 
            cust_result.roundrole2baseattr7 = orig_value.roundrole2baseattr7;
 
            cust_result.roundrole2baseattr8 = orig_value.roundrole2baseattr8;
 
            cust_result.roundrole2baseattr9 = orig_value.roundrole2baseattr9;
 
            cust_result.roundrole2combatattr1 = orig_value.roundrole2combatattr1;
 
            cust_result.roundrole2combatattr2 = orig_value.roundrole2combatattr2;
 
            cust_result.roundrole2combatattr3 = orig_value.roundrole2combatattr3;
 
            cust_result.roundrole2combatattr4 = orig_value.roundrole2combatattr4;
 
            cust_result.roundrole2combatattr5 = orig_value.roundrole2combatattr5;
 
            cust_result.roundrole2combatattr6 = orig_value.roundrole2combatattr6;
 
            cust_result.roundrole2combatattr7 = orig_value.roundrole2combatattr7;
 
            cust_result.roundrole2combatattr8 = orig_value.roundrole2combatattr8;
 
            cust_result.roundrole2combatattr9 = orig_value.roundrole2combatattr9;
 
            cust_result.roundrole2combatattr10 = orig_value.roundrole2combatattr10;
 
            cust_result.roundrole2additionattr1 = orig_value.roundrole2additionattr1;
 
            cust_result.roundrole2additionattr2 = orig_value.roundrole2additionattr2;
 
            cust_result.roundrole2additionattr3 = orig_value.roundrole2additionattr3;
 
            cust_result.roundrole2additionattr4 = orig_value.roundrole2additionattr4;
 
            cust_result.roundrole2additionattr5 = orig_value.roundrole2additionattr5;
 
            cust_result.roundrole2additionattr6 = orig_value.roundrole2additionattr6;
 
            cust_result.roundrole2additionattr7 = orig_value.roundrole2additionattr7;
 
            cust_result.roundrole2additionattr8 = orig_value.roundrole2additionattr8;
 
            cust_result.roundrole2additionattr9 = orig_value.roundrole2additionattr9;
 
            cust_result.roundrole2additionattr10 = orig_value.roundrole2additionattr10;
 
            cust_result.roundrole2specialattr1 = orig_value.roundrole2specialattr1;
 
            cust_result.roundrole2specialattr2 = orig_value.roundrole2specialattr2;
 
            cust_result.roundrole2specialattr3 = orig_value.roundrole2specialattr3;
 
            cust_result.roundrole2specialattr4 = orig_value.roundrole2specialattr4;
 
            cust_result.roundrole2skillid1 = orig_value.roundrole2skillid1;
 
            cust_result.roundrole2skillid2 = orig_value.roundrole2skillid2;
 
            cust_result.roundrole2skillid3 = orig_value.roundrole2skillid3;
 
            cust_result.roundrole2skillid4 = orig_value.roundrole2skillid4;
 
            cust_result.roundrole2talentbuffid = orig_value.roundrole2talentbuffid;
 
            cust_result.roundrole2talentskillid = orig_value.roundrole2talentskillid;
 
            cust_result.roundrole3type = orig_value.roundrole3type;
 
            cust_result.roundrole3id = orig_value.roundrole3id;
 
            cust_result.roundrole3baseattr1 = orig_value.roundrole3baseattr1;
 
            cust_result.roundrole3baseattr2 = orig_value.roundrole3baseattr2;
 
            cust_result.roundrole3baseattr3 = orig_value.roundrole3baseattr3;
 
            cust_result.roundrole3baseattr4 = orig_value.roundrole3baseattr4;
 
            cust_result.roundrole3baseattr5 = orig_value.roundrole3baseattr5;
 
            cust_result.roundrole3baseattr6 = orig_value.roundrole3baseattr6;
 
            cust_result.roundrole3baseattr7 = orig_value.roundrole3baseattr7;
 
            cust_result.roundrole3baseattr8 = orig_value.roundrole3baseattr8;
 
            cust_result.roundrole3baseattr9 = orig_value.roundrole3baseattr9;
 
            cust_result.roundrole3combatattr1 = orig_value.roundrole3combatattr1;
 
            cust_result.roundrole3combatattr2 = orig_value.roundrole3combatattr2;
 
            cust_result.roundrole3combatattr3 = orig_value.roundrole3combatattr3;
 
            cust_result.roundrole3combatattr4 = orig_value.roundrole3combatattr4;
 
            cust_result.roundrole3combatattr5 = orig_value.roundrole3combatattr5;
 
            cust_result.roundrole3combatattr6 = orig_value.roundrole3combatattr6;
 
            cust_result.roundrole3combatattr7 = orig_value.roundrole3combatattr7;
 
            cust_result.roundrole3combatattr8 = orig_value.roundrole3combatattr8;
 
            cust_result.roundrole3combatattr9 = orig_value.roundrole3combatattr9;
 
            cust_result.roundrole3combatattr10 = orig_value.roundrole3combatattr10;
 
            cust_result.roundrole3additionattr1 = orig_value.roundrole3additionattr1;
 
            cust_result.roundrole3additionattr2 = orig_value.roundrole3additionattr2;
 
            cust_result.roundrole3additionattr3 = orig_value.roundrole3additionattr3;
 
            cust_result.roundrole3additionattr4 = orig_value.roundrole3additionattr4;
 
            cust_result.roundrole3additionattr5 = orig_value.roundrole3additionattr5;
 
            cust_result.roundrole3additionattr6 = orig_value.roundrole3additionattr6;
 
            cust_result.roundrole3additionattr7 = orig_value.roundrole3additionattr7;
 
            cust_result.roundrole3additionattr8 = orig_value.roundrole3additionattr8;
 
            cust_result.roundrole3additionattr9 = orig_value.roundrole3additionattr9;
 
            cust_result.roundrole3additionattr10 = orig_value.roundrole3additionattr10;
 
            cust_result.roundrole3specialattr1 = orig_value.roundrole3specialattr1;
 
            cust_result.roundrole3specialattr2 = orig_value.roundrole3specialattr2;
 
            cust_result.roundrole3specialattr3 = orig_value.roundrole3specialattr3;
 
            cust_result.roundrole3specialattr4 = orig_value.roundrole3specialattr4;
 
            cust_result.roundrole3skillid1 = orig_value.roundrole3skillid1;
 
            cust_result.roundrole3skillid2 = orig_value.roundrole3skillid2;
 
            cust_result.roundrole3skillid3 = orig_value.roundrole3skillid3;
 
            cust_result.roundrole3skillid4 = orig_value.roundrole3skillid4;
 
            cust_result.roundrole3talentbuffid = orig_value.roundrole3talentbuffid;
 
            cust_result.roundrole3talentskillid = orig_value.roundrole3talentskillid;
 
            cust_result.roundroleredgraffitiattridlist = orig_value.roundroleredgraffitiattridlist;
 
            cust_result.roundroleredgraffitiattrnumlist = orig_value.roundroleredgraffitiattrnumlist;
 
            cust_result.roundrolebluegraffitiattridlist = orig_value.roundrolebluegraffitiattridlist;
 
            cust_result.roundrolebluegraffitiattrnumlist = orig_value.roundrolebluegraffitiattrnumlist;
 
            cust_result.roundrolegreengraffitiattridlist = orig_value.roundrolegreengraffitiattridlist;
 
            cust_result.roundrolegreengraffitiattrnumlist = orig_value.roundrolegreengraffitiattrnumlist;
 
            cust_result.roundrolegoldgraffitiattridlist = orig_value.roundrolegoldgraffitiattridlist;
 
            cust_result.roundrolegoldgraffitiattrnumlist = orig_value.roundrolegoldgraffitiattrnumlist;
 
            cust_result.roundrolefashionattrid1 = orig_value.roundrolefashionattrid1;
 
            cust_result.roundrolefashionattrnum1 = orig_value.roundrolefashionattrnum1;
 
            cust_result.roundrolefashionattrid2 = orig_value.roundrolefashionattrid2;
 
            cust_result.roundrolefashionattrnum2 = orig_value.roundrolefashionattrnum2;
 
            cust_result.roundrolefashionattrid3 = orig_value.roundrolefashionattrid3;
 
            cust_result.roundrolefashionattrnum3 = orig_value.roundrolefashionattrnum3;
 
            cust_result.roundrolefashionattrid4 = orig_value.roundrolefashionattrid4;
 
            cust_result.roundrolefashionattrnum4 = orig_value.roundrolefashionattrnum4;
 
            cust_result.roundrolefashionattrid5 = orig_value.roundrolefashionattrid5;
 
            cust_result.roundrolefashionattrnum5 = orig_value.roundrolefashionattrnum5;
 
            cust_result.roundrolefashionattrid6 = orig_value.roundrolefashionattrid6;
 
            cust_result.roundrolefashionattrnum6 = orig_value.roundrolefashionattrnum6;
 
            cust_result.roundrolefashionattrid7 = orig_value.roundrolefashionattrid7;
 
            cust_result.roundrolefashionattrnum7 = orig_value.roundrolefashionattrnum7;
 
            cust_result.roundrolefashionattrid8 = orig_value.roundrolefashionattrid8;
 
            cust_result.roundrolefashionattrnum8 = orig_value.roundrolefashionattrnum8;
 
            cust_result.roundrolefashionattrid9 = orig_value.roundrolefashionattrid9;
 
            cust_result.roundrolefashionattrnum9 = orig_value.roundrolefashionattrnum9;
 
            cust_result.roundrolefashionattrid10 = orig_value.roundrolefashionattrid10;
 
            cust_result.roundrolefashionattrnum10 = orig_value.roundrolefashionattrnum10;
 
            cust_result.roundrolefashionattrid11 = orig_value.roundrolefashionattrid11;
 
            cust_result.roundrolefashionattrnum11 = orig_value.roundrolefashionattrnum11;
 
            cust_result.roundrolefashionattrid12 = orig_value.roundrolefashionattrid12;
 
            cust_result.roundrolefashionattrnum12 = orig_value.roundrolefashionattrnum12;
 
            // Round results are read back unchanged; no rate or total is recomputed on this side
            // either.
            cust_result.roundendtype = orig_value.roundendtype;
 
            cust_result.roundtimeuse = orig_value.roundtimeuse;
 
            cust_result.roundrate = orig_value.roundrate;
 
            cust_result.roundevaluatescore = orig_value.roundevaluatescore;
 
            cust_result.roundscore = orig_value.roundscore;
 
            cust_result.roundbound = orig_value.roundbound;
 
            cust_result.roundassists = orig_value.roundassists;
 
            cust_result.roundblock = orig_value.roundblock;
 
            cust_result.roundenemyscore = orig_value.roundenemyscore;
 
            cust_result.roundenemyrebound = orig_value.roundenemyrebound;
 
            cust_result.roundenemyassists = orig_value.roundenemyassists;
 
            cust_result.roundenemyblock = orig_value.roundenemyblock;
 
            cust_result.roundgold = orig_value.roundgold;
 
            cust_result.rounddiamond = orig_value.rounddiamond;
 
            cust_result.roundexp = orig_value.roundexp;
 
            cust_result.rounditemlist = orig_value.rounditemlist;
 
            cust_result.rounditemcount = orig_value.rounditemcount;
 
            cust_result.roundusermoney1 = orig_value.roundusermoney1;
 
            cust_result.roundusermoney2 = orig_value.roundusermoney2;
 
            cust_result.roundvit = orig_value.roundvit;
 
            cust_result.roundpausecount = orig_value.roundpausecount;
 
            cust_result.roundpausetimedetail = orig_value.roundpausetimedetail;
 
            cust_result.roundpausetimeintervaldetail = orig_value.roundpausetimeintervaldetail;
 
            cust_result.roundskill1castendurancemax = orig_value.roundskill1castendurancemax;
 
            cust_result.roundskill1castendurancemin = orig_value.roundskill1castendurancemin;
 
            cust_result.roundskill2castendurancemax = orig_value.roundskill2castendurancemax;
 
            cust_result.roundskill2castendurancemin = orig_value.roundskill2castendurancemin;
 
            cust_result.roundskill3castendurancemax = orig_value.roundskill3castendurancemax;
 
            cust_result.roundskill3castendurancemin = orig_value.roundskill3castendurancemin;
 
            cust_result.roundskill4castendurancemax = orig_value.roundskill4castendurancemax;
 
            cust_result.roundskill4castendurancemin = orig_value.roundskill4castendurancemin;
 
            cust_result.roundplayerscore = orig_value.roundplayerscore;
 
            cust_result.roundplayer2pointcount = orig_value.roundplayer2pointcount;
 
            cust_result.roundplayer2pointhitcount = orig_value.roundplayer2pointhitcount;
 
            cust_result.roundplayer2pointinterferehitcount = orig_value.roundplayer2pointinterferehitcount;
 
            cust_result.roundplayer2pointblockhitcount = orig_value.roundplayer2pointblockhitcount;
 
            cust_result.roundplayer3pointcount = orig_value.roundplayer3pointcount;
 
            cust_result.roundplayer3pointhitcount = orig_value.roundplayer3pointhitcount;
 
            cust_result.roundplayer3pointinterferehitcount = orig_value.roundplayer3pointinterferehitcount;
 
            cust_result.roundplayer3pointblockhitcount = orig_value.roundplayer3pointblockhitcount;
 
            cust_result.roundplayerlayupcount = orig_value.roundplayerlayupcount;
 
            cust_result.roundplayerlayuphitcount = orig_value.roundplayerlayuphitcount;
 
            cust_result.roundplayerlayupinterferehitcount = orig_value.roundplayerlayupinterferehitcount;
 
            cust_result.roundplayerlayupblockhitcount = orig_value.roundplayerlayupblockhitcount;
 
            cust_result.roundplayerdunkcount = orig_value.roundplayerdunkcount;
 
            cust_result.roundplayerdunkhitcount = orig_value.roundplayerdunkhitcount;
 
            cust_result.roundplayerdunkinterferehitcount = orig_value.roundplayerdunkinterferehitcount;
 
            cust_result.roundplayerdunkblockhitcount = orig_value.roundplayerdunkblockhitcount;
 
            cust_result.roundplayerhookcount = orig_value.roundplayerhookcount;
 
            cust_result.roundplayerhookhitcount = orig_value.roundplayerhookhitcount;
 
            cust_result.roundplayerhookinterferehitcount = orig_value.roundplayerhookinterferehitcount;
 
            cust_result.roundplayerhookblockhitcount = orig_value.roundplayerhookblockhitcount;
 
            cust_result.roundplayercrossovercount = orig_value.roundplayercrossovercount;
 
            cust_result.roundplayercrossoverAtDefencecount = orig_value.roundplayercrossoverAtDefencecount;
 
            cust_result.roundplayerblockcount = orig_value.roundplayerblockcount;
 
            cust_result.roundplayerblocksuccesscount = orig_value.roundplayerblocksuccesscount;
 
            cust_result.roundplayerblocksuccessdistancemax = orig_value.roundplayerblocksuccessdistancemax;
 
            cust_result.roundplayerblocksuccessanglecount = orig_value.roundplayerblocksuccessanglecount;
 
            cust_result.roundplayerblocksuccessframecount = orig_value.roundplayerblocksuccessframecount;
 
            cust_result.roundplayerstealscount = orig_value.roundplayerstealscount;
 
            cust_result.roundplayerstealssuccesscount = orig_value.roundplayerstealssuccesscount;
 
            cust_result.roundplayerstealssuccessdistancemax = orig_value.roundplayerstealssuccessdistancemax;
 
            cust_result.roundplayerreboundcount = orig_value.roundplayerreboundcount;
 
            cust_result.roundplayerreboundsuccesscount = orig_value.roundplayerreboundsuccesscount;
 
            cust_result.roundplayerreboundsuccessdistancemax = orig_value.roundplayerreboundsuccessdistancemax;
 
            cust_result.roundplayerreboundsuccessballdistancemax = orig_value.roundplayerreboundsuccessballdistancemax;
 
            cust_result.roundplayerpickupballcount = orig_value.roundplayerpickupballcount;
 
            cust_result.roundplayerpickupballdistancemax = orig_value.roundplayerpickupballdistancemax;
 
            cust_result.roundplayerpickupballheightcount = orig_value.roundplayerpickupballheightcount;
 
            cust_result.roundplayerskilllist = orig_value.roundplayerskilllist;
 
            cust_result.roundplayerspeedmax = orig_value.roundplayerspeedmax;
 
            cust_result.roundplayercrossoverframemin = orig_value.roundplayercrossoverframemin;
 
            cust_result.roundplayershootframemin = orig_value.roundplayershootframemin;
 
            cust_result.roundplayerlayupframemin = orig_value.roundplayerlayupframemin;
 
            cust_result.roundplayerhookframemin = orig_value.roundplayerhookframemin;
 
            cust_result.roundplayerdunkframemin = orig_value.roundplayerdunkframemin;
 
            cust_result.roundplayerpickupframemin = orig_value.roundplayerpickupframemin;
 
            cust_result.roundrole1speedmax = orig_value.roundrole1speedmax;
 
            cust_result.roundrole2speedmax = orig_value.roundrole2speedmax;
 
            cust_result.roundrole3speedmax = orig_value.roundrole3speedmax;
 
            cust_result.roundrole1blocksuccessdistancemax = orig_value.roundrole1blocksuccessdistancemax;
 
            cust_result.roundrole1blocksuccessanglecount = orig_value.roundrole1blocksuccessanglecount;
 
            cust_result.roundrole1blocksuccessframecount = orig_value.roundrole1blocksuccessframecount;
 
            cust_result.roundrole2blocksuccessdistancemax = orig_value.roundrole2blocksuccessdistancemax;
 
            cust_result.roundrole2blocksuccessanglecount = orig_value.roundrole2blocksuccessanglecount;
 
            cust_result.roundrole2blocksuccessframecount = orig_value.roundrole2blocksuccessframecount;
 
            cust_result.roundrole3blocksuccessdistancemax = orig_value.roundrole3blocksuccessdistancemax;
 
            cust_result.roundrole3blocksuccessanglecount = orig_value.roundrole3blocksuccessanglecount;
 
            cust_result.roundrole3blocksuccessframecount = orig_value.roundrole3blocksuccessframecount;
 
            cust_result.roundrole1stealssuccessdistancemax = orig_value.roundrole1stealssuccessdistancemax;
 
            cust_result.roundrole2stealssuccessdistancemax = orig_value.roundrole2stealssuccessdistancemax;
 
            cust_result.roundrole3stealssuccessdistancemax = orig_value.roundrole3stealssuccessdistancemax;
 
            cust_result.roundrole1reboundsuccessdistancemax = orig_value.roundrole1reboundsuccessdistancemax;
 
            cust_result.roundrole1reboundsuccessballdistancemax = orig_value.roundrole1reboundsuccessballdistancemax;
 
            cust_result.roundrole1reboundsuccessballhightmax = orig_value.roundrole1reboundsuccessballhightmax;
 
            cust_result.roundrole2reboundsuccessdistancemax = orig_value.roundrole2reboundsuccessdistancemax;
 
            cust_result.roundrole2reboundsuccessballdistancemax = orig_value.roundrole2reboundsuccessballdistancemax;
 
            cust_result.roundrole2reboundsuccessballhightmax = orig_value.roundrole2reboundsuccessballhightmax;
 
            cust_result.roundrole3reboundsuccessdistancemax = orig_value.roundrole3reboundsuccessdistancemax;
 
            cust_result.roundrole3reboundsuccessballdistancemax = orig_value.roundrole3reboundsuccessballdistancemax;
 
            cust_result.roundrole3reboundsuccessballhightmax = orig_value.roundrole3reboundsuccessballhightmax;
 
            cust_result.roundrole1pickupballdistancemax = orig_value.roundrole1pickupballdistancemax;
 
            cust_result.roundrole1pickupballheightmax = orig_value.roundrole1pickupballheightmax;
 
            cust_result.roundrole2pickupballdistancemax = orig_value.roundrole2pickupballdistancemax;
 
            cust_result.roundrole2pickupballheightmax = orig_value.roundrole2pickupballheightmax;
 
            cust_result.roundrole3pickupballdistancemax = orig_value.roundrole3pickupballdistancemax;
 
            cust_result.roundrole3pickupballheightmax = orig_value.roundrole3pickupballheightmax;
 
            cust_result.roundrole1talentattrlist = orig_value.roundrole1talentattrlist;
 
            cust_result.roundrole1talentattrnum = orig_value.roundrole1talentattrnum;
 
            cust_result.roundrole1skill1attrlist = orig_value.roundrole1skill1attrlist;
 
            cust_result.roundrole1skill1attrnum = orig_value.roundrole1skill1attrnum;
 
            cust_result.roundrole1skill2attrlist = orig_value.roundrole1skill2attrlist;
 
            cust_result.roundrole1skill2attrnum = orig_value.roundrole1skill2attrnum;
 
            cust_result.roundrole1skill3attrlist = orig_value.roundrole1skill3attrlist;
 
            cust_result.roundrole1skill3attrnum = orig_value.roundrole1skill3attrnum;
 
            cust_result.roundrole1skill4attrlist = orig_value.roundrole1skill4attrlist;
 
            cust_result.roundrole1skill4attrnum = orig_value.roundrole1skill4attrnum;
 
            cust_result.roundrole2talentattrlist = orig_value.roundrole2talentattrlist;
 
            cust_result.roundrole2talentattrnum = orig_value.roundrole2talentattrnum;
 
            cust_result.roundrole2skill1attrlist = orig_value.roundrole2skill1attrlist;
 
            cust_result.roundrole2skill1attrnum = orig_value.roundrole2skill1attrnum;
 
            cust_result.roundrole2skill2attrlist = orig_value.roundrole2skill2attrlist;
 
            cust_result.roundrole2skill2attrnum = orig_value.roundrole2skill2attrnum;
 
            cust_result.roundrole2skill3attrlist = orig_value.roundrole2skill3attrlist;
 
            cust_result.roundrole2skill3attrnum = orig_value.roundrole2skill3attrnum;
 
            cust_result.roundrole2skill4attrlist = orig_value.roundrole2skill4attrlist;
 
            cust_result.roundrole2skill4attrnum = orig_value.roundrole2skill4attrnum;
 
            cust_result.roundrole3talentattrlist = orig_value.roundrole3talentattrlist;
 
            cust_result.roundrole3talentattrnum = orig_value.roundrole3talentattrnum;
 
            cust_result.roundrole3skill1attrlist = orig_value.roundrole3skill1attrlist;
 
            cust_result.roundrole3skill1attrnum = orig_value.roundrole3skill1attrnum;
 
            cust_result.roundrole3skill2attrlist = orig_value.roundrole3skill2attrlist;
 
            cust_result.roundrole3skill2attrnum = orig_value.roundrole3skill2attrnum;
 
            cust_result.roundrole3skill3attrlist = orig_value.roundrole3skill3attrlist;
 
            cust_result.roundrole3skill3attrnum = orig_value.roundrole3skill3attrnum;
 
            cust_result.roundrole3skill4attrlist = orig_value.roundrole3skill4attrlist;
 
            cust_result.roundrole3skill4attrnum = orig_value.roundrole3skill4attrnum;
 
            cust_result.roundplayerishanghp = orig_value.roundplayerishanghp;
 
            cust_result.roundplayerismanaged = orig_value.roundplayerismanaged;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // Securitytalkflow -> origin
        public static telnorix.proto.msg.Securitytalkflow ToOrigin(this Securitytalkflow cust_value)
        {
            // Copies a chat record: sender identifiers, role name, level and battle point, user
            // ip, receiver openid, chat type, title and chat contents, picture url and optype. The
            // text members are copied as they are; nothing here filters, trims or checks their
            // length.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.Securitytalkflow orig_result = new telnorix.proto.msg.Securitytalkflow();

            orig_result.gamesvrid = cust_value.gamesvrid;

            orig_result.dteventtime = cust_value.dteventtime;

            orig_result.gameappid = cust_value.gameappid;

            orig_result.openid = cust_value.openid;

            orig_result.platid = cust_value.platid;

            orig_result.areaid = cust_value.areaid;

            orig_result.zoneid = cust_value.zoneid;

            orig_result.rolename = cust_value.rolename;

            orig_result.rolelevel = cust_value.rolelevel;

            orig_result.rolebattlepoint = cust_value.rolebattlepoint;

            orig_result.userip = cust_value.userip;

            orig_result.usersociatyid = cust_value.usersociatyid;

            orig_result.receiveropenid = cust_value.receiveropenid;

            orig_result.chattype = cust_value.chattype;

            orig_result.titlecontents = cust_value.titlecontents;

            orig_result.chatcontents = cust_value.chatcontents;

            orig_result.picurl = cust_value.picurl;

            orig_result.optype = cust_value.optype;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // Securitytalkflow -> customized
        public static Securitytalkflow ToCore(this telnorix.proto.msg.Securitytalkflow orig_value)
        {
            // Reverse of the chat record conversion, with the same eighteen members in the same
            // order.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            Securitytalkflow cust_result = new Securitytalkflow();

            cust_result.gamesvrid = orig_value.gamesvrid;
 
            cust_result.dteventtime = orig_value.dteventtime;
 
            cust_result.gameappid = orig_value.gameappid;
 
            cust_result.openid = orig_value.openid;
 
            cust_result.platid = orig_value.platid;
 
            cust_result.areaid = orig_value.areaid;
 
            cust_result.zoneid = orig_value.zoneid;
 
            cust_result.rolename = orig_value.rolename;
 
            cust_result.rolelevel = orig_value.rolelevel;
 
            cust_result.rolebattlepoint = orig_value.rolebattlepoint;
 
            cust_result.userip = orig_value.userip;
 
            cust_result.usersociatyid = orig_value.usersociatyid;
 
            cust_result.receiveropenid = orig_value.receiveropenid;
 
            cust_result.chattype = orig_value.chattype;
 
            cust_result.titlecontents = orig_value.titlecontents;
 
            cust_result.chatcontents = orig_value.chatcontents;
 
            cust_result.picurl = orig_value.picurl;
 
            cust_result.optype = orig_value.optype;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // SecMatchStart -> origin
        public static telnorix.proto.msg.SecMatchStart ToOrigin(this SecMatchStart cust_value)
        {
            // Single member: client_time is copied with no clock adjustment, so the value is
            // whatever the sender recorded.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.SecMatchStart orig_result = new telnorix.proto.msg.SecMatchStart();

            orig_result.client_time = cust_value.client_time;

            return orig_result;
        }

        // -------------------------------------------------------
        // SecMatchStart -> customized
        public static SecMatchStart ToCore(this telnorix.proto.msg.SecMatchStart orig_value)
        {
            // Reverse of the above, with the same unadjusted copy of client_time.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            SecMatchStart cust_result = new SecMatchStart();

            cust_result.client_time = orig_value.client_time;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // SecReportFlow -> origin
        public static telnorix.proto.msg.SecReportFlow ToOrigin(this SecReportFlow cust_value)
        {
            // Copies a report record: session identifiers, round id, a reporter block and a
            // reported block with the same six members each, the report scene, description, chat
            // content, reasons 0–6 and ishangup. Reporter and reported members are copied to their
            // own names, never swapped. The seven reason members are separate fields rather than a
            // list.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.SecReportFlow orig_result = new telnorix.proto.msg.SecReportFlow();

            orig_result.gamesvrid = cust_value.gamesvrid;

            orig_result.dteventtime = cust_value.dteventtime;

            orig_result.gameappid = cust_value.gameappid;

            orig_result.openid = cust_value.openid;

            orig_result.platid = cust_value.platid;

            orig_result.areaid = cust_value.areaid;

            orig_result.zoneid = cust_value.zoneid;

            orig_result.roundid = cust_value.roundid;

            // Reporter block; the reported block that follows mirrors it member for member.
            orig_result.reporterid = cust_value.reporterid;

            orig_result.reporteropenid = cust_value.reporteropenid;

            orig_result.reporterareaid = cust_value.reporterareaid;

            orig_result.reporterpartitionid = cust_value.reporterpartitionid;

            orig_result.reporterplatid = cust_value.reporterplatid;

            orig_result.reportername = cust_value.reportername;

            orig_result.reportedid = cust_value.reportedid;

            orig_result.reportedopenid = cust_value.reportedopenid;

            orig_result.reportedareaid = cust_value.reportedareaid;

            orig_result.reportedpartitionid = cust_value.reportedpartitionid;

            orig_result.reportedplatid = cust_value.reportedplatid;

            orig_result.reportedname = cust_value.reportedname;

            orig_result.reportScence = cust_value.reportScence;

            orig_result.description = cust_value.description;

            orig_result.chatcontent = cust_value.chatcontent;

            // Each reason member is copied on its own; nothing counts or combines them.
            orig_result.reason0 = cust_value.reason0;

            orig_result.reason1 = cust_value.reason1;

            orig_result.reason2 = cust_value.reason2;

            orig_result.reason3 = cust_value.reason3;

            orig_result.reason4 = cust_value.reason4;

            orig_result.reason5 = cust_value.reason5;

            orig_result.reason6 = cust_value.reason6;

            orig_result.ishangup = cust_value.ishangup;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // SecReportFlow -> customized
        public static SecReportFlow ToCore(this telnorix.proto.msg.SecReportFlow orig_value)
        {
            // Reverse of the report conversion; the reporter and reported blocks come back under
            // the same names.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            SecReportFlow cust_result = new SecReportFlow();

            cust_result.gamesvrid = orig_value.gamesvrid;
 
            cust_result.dteventtime = orig_value.dteventtime;
 
            cust_result.gameappid = orig_value.gameappid;
 
            cust_result.openid = orig_value.openid;
 
            cust_result.platid = orig_value.platid;
 
            cust_result.areaid = orig_value.areaid;
 
            cust_result.zoneid = orig_value.zoneid;
 
            cust_result.roundid = orig_value.roundid;
 
            cust_result.reporterid = orig_value.reporterid;
 
            cust_result.reporteropenid = orig_value.reporteropenid;
 
            cust_result.reporterareaid = orig_value.reporterareaid;
 
            cust_result.reporterpartitionid = orig_value.reporterpartitionid;
 
            cust_result.reporterplatid = orig_value.reporterplatid;
 
            cust_result.reportername = orig_value.reportername;
 
            cust_result.reportedid = orig_value.reportedid;
 
            cust_result.reportedopenid = orig_value.reportedopenid;
 
            cust_result.reportedareaid = orig_value.reportedareaid;
 
            cust_result.reportedpartitionid = orig_value.reportedpartitionid;
 
            cust_result.reportedplatid = orig_value.reportedplatid;
 
            cust_result.reportedname = orig_value.reportedname;
 
            cust_result.reportScence = orig_value.reportScence;
 
            cust_result.description = orig_value.description;
 
            cust_result.chatcontent = orig_value.chatcontent;
 
            cust_result.reason0 = orig_value.reason0;
 
            cust_result.reason1 = orig_value.reason1;
 
            cust_result.reason2 = orig_value.reason2;
 
            cust_result.reason3 = orig_value.reason3;
 
            cust_result.reason4 = orig_value.reason4;
 
            cust_result.reason5 = orig_value.reason5;
 
            cust_result.reason6 = orig_value.reason6;
 
            cust_result.ishangup = orig_value.ishangup;

            return cust_result;
        }
 
        // -------------------------------------------------------
        // SkillSlotProto -> origin
        public static telnorix.proto.msg.SkillSlotProto ToOrigin(this SkillSlotProto cust_value)
        {
            // Copies id, is_unlock, skill_uuid, skill_id and skill_level. is_unlock is not
            // consulted, so a locked slot keeps its skill members: a slot with is_unlock false and
            // skill_level 3 arrives exactly so.
            if (cust_value == null)
                throw new System.ArgumentNullException();

            telnorix.proto.msg.SkillSlotProto orig_result = new telnorix.proto.msg.SkillSlotProto();

            orig_result.id = cust_value.id;

            orig_result.is_unlock = cust_value.is_unlock;

            orig_result.skill_uuid = cust_value.skill_uuid;

            orig_result.skill_id = cust_value.skill_id;

            orig_result.skill_level = cust_value.skill_level;

            return orig_result;
        }
 
        // -------------------------------------------------------
        // SkillSlotProto -> customized
        public static SkillSlotProto ToCore(this telnorix.proto.msg.SkillSlotProto orig_value)
        {
            // Reverse of the skill slot conversion, with the same five members in the same order,
            // so a round trip returns equal values.
            if (orig_value == null)
                throw new System.ArgumentNullException();

            SkillSlotProto cust_result = new SkillSlotProto();

            cust_result.id = orig_value.id;
 
            cust_result.is_unlock = orig_value.is_unlock;
 
            cust_result.skill_uuid = orig_value.skill_uuid;
 
            cust_result.skill_id = orig_value.skill_id;
 
            cust_result.skill_level = orig_value.skill_level;

            return cust_result;
        }
    }
}
