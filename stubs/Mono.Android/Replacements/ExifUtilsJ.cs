// Stand-in for the Java class com.rentarel.android.ExifUtils that 002 binds (not part of the app):
// getOrientation(byte[] jpeg) reads the EXIF orientation tag and gives the clockwise rotation in degrees.
using System;

namespace StandIn.Jni.Replacements
{
    static class ExifUtilsJ
    {
        public static void Register()
        {
            Jvm.Register("com/rentarel/android/ExifUtils", "java/lang/Object", () => new JObject()).Statics
                = (id, a) => id == "getOrientation.([B)I" ? GetOrientation((byte[])a[0]) : throw new MissingMethodException("ExifUtils", id);
        }

        /// <summary>0, 90, 180 or 270 for the orientation tag 1, 6, 3 or 8; 0 without a tag.</summary>
        static int GetOrientation(byte[] jpeg)
        {
            switch (OrientationTag(jpeg))
            {
                case 3: return 180;
                case 6: return 90;
                case 8: return 270;
                default: return 0;
            }
        }

        static int OrientationTag(byte[] j)
        {
            if (j == null || j.Length < 4 || j[0] != 0xFF || j[1] != 0xD8)
                return 0;
            // Walks the JPEG segments up to the image data, looking for APP1 "Exif".
            for (var p = 2; p + 4 <= j.Length && j[p] == 0xFF && j[p + 1] != 0xDA;)
            {
                var length = (j[p + 2] << 8) | j[p + 3];
                if (j[p + 1] == 0xE1 && length >= 8 && p + 2 + length <= j.Length && j[p + 4] == 'E' && j[p + 5] == 'x' && j[p + 6] == 'i' && j[p + 7] == 'f')
                    return TiffOrientation(j, p + 10, p + 2 + length);
                p += 2 + length;
            }
            return 0;
        }

        static int TiffOrientation(byte[] j, int tiff, int end)
        {
            if (tiff + 8 > end)
                return 0;
            var little = j[tiff] == 'I';
            int U16(int o) => little ? j[o] | (j[o + 1] << 8) : (j[o] << 8) | j[o + 1];
            int U32(int o) => little ? U16(o) | (U16(o + 2) << 16) : (U16(o) << 16) | U16(o + 2);
            var ifd = tiff + U32(tiff + 4);
            if (ifd + 2 > end)
                return 0;
            for (int n = U16(ifd), e = ifd + 2; n > 0 && e + 12 <= end; n--, e += 12)
                if (U16(e) == 0x0112)
                    return U16(e + 8);
            return 0;
        }
    }
}
