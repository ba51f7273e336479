// The delegate types that each Get…Handler connector makes of its n_… handler. After "_JniMarshal_": P is the
// jnienv or this handle, L an object handle, I an int, Z a bool; the letter after the last "_" is the return.
delegate nint _JniMarshal_PP_L (nint jnienv, nint klass);
delegate nint _JniMarshal_PPL_L (nint jnienv, nint klass, nint p0);
delegate nint _JniMarshal_PPLL_L (nint jnienv, nint klass, nint p0, nint p1);
delegate nint _JniMarshal_PPIL_L (nint jnienv, nint klass, int p0, nint p1);
delegate nint _JniMarshal_PPLLL_L (nint jnienv, nint klass, nint p0, nint p1, nint p2);
delegate nint _JniMarshal_PPZ_L (nint jnienv, nint klass, bool p0);
