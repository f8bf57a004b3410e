/*
 * Groups fixed strings into nested classes that callers reach as Constants.Message.X,
 * Constants.Security.X and so on. Every member is a const, so its value is copied into each
 * calling assembly at compile time. Changing a value here therefore needs those callers rebuilt
 * before they see it.
 */
using System;

namespace Telmevan.QuareDex
{
    public class Constants
    {
        #region Other constants
        /// <summary>
        /// Plain keys and values kept apart from the grouped classes below. no-cache and text/plain
        /// are standard HTTP header values, and the two method names are upper case, as HTTP method
        /// tokens are compared case-sensitively.
        /// </summary>
        public const String AppName = "appName";
        public const String LocationCode = "location_code";
        public const String NoCache = "no-cache";
        public const String ContentType = "text/plain";
        public const string HttpGetMethod = "GET";
        public const string HttpPostMethod = "POST";
        #endregion

        #region CardInfomation

        /// <summary>
        /// Four card level labels. They differ in capitalisation and spacing, so an exact string
        /// comparison matches only if both sides use these constants rather than retyped text.
        /// </summary>
        public class CardInfomation
        {
            public const string FRIEND = "Friend";

            public const string BEST_FRIEND = "Best Friend";

            public const string FRIEND_VIP = "Friend vip";

            public const string BEST_FRIEND_VIP = "Best friend vip";
        }

        #endregion

        #region Security
        /// <summary>
        /// Both values are comma-separated lists; splitting on the comma yields their entries, and
        /// every entry of ROLE_ADMIN also appears in ROLE_USER.
        /// </summary>
        public class Security
        {
            public const String ROLE_ADMIN = "2,3";
            public const String ROLE_USER = "1,2,3";
        }
        #endregion

        #region Messages
        /// <summary>
        /// User-facing messages in Vietnamese, kept in one place so their wording can be changed
        /// without touching the code that shows them.
        /// </summary>
        public class Message
        {
            public const String CannotGetMemberInfo = "Không thể lấy thông tin thành viên.";
            public const String UpdatePricePolicyError = "Không thể cập nhất chính sách giá";
            public const String MemberNotExist = "Không tồn tại thành viên này trong hệ thống.";
            public const string MemberExisted = "Đã tồn tại member này trong hệ thống.";
            public const String AddSuccess = "Thêm thành công!";
            public const String UpdateSuccess = "Sửa thành công!";
            public const String SaveSuccess = "Lưu dữ liệu thành công!";
            public const String MemberHasDeleted = "Thành viên này đã bị xóa khỏi hệ thống.";
            public const String CardInvalid = "Mã thẻ không hợp lệ.";
            public const string DeleteSuccess = "Xóa thành công.";
            public const string NoTransaction = "Không có giao dịch nào!";
            public const string ErrorEx = "Có lỗi trong quá trình lưu dữ liệu.";
            public const string DeleteError = "Có lỗi trong quá trình xóa dữ liệu.";
            public const string SaveTicketBookingError = "Có lỗi trong quá trình lưu thông tin đặt vé.";
            public const string GetTicketError = "Không thể lấy thông tin đặt vé.";
            public const string NoExistsMemberNo = "Mã thành viên không tồn tại.";
            public const string UpdateMemberInfoFail = "Không cập nhật thông tin thành viên.";

        }
        #endregion
    }
}
