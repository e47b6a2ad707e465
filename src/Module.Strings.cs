/// <summary>
/// The string, conversion and vector members that the rest of Module calls. npos is
/// uint.MaxValue; a narrow text is inline while _Myres is below 16, a wide one while it is below
/// 8, and the text always ends in a NUL at _Mysize.
/// </summary>
internal partial class Module
{
    public static int g_debugOutputFlags;

    public static unsafe CDebugWindow* g_debugWindow;

    /// <summary>
    /// Makes room for _Newsize chars and keeps the text. A larger buffer is at least half as large
    /// again as the old one. Returns false when _Newsize is 0, and the string is then empty.
    /// </summary>
    public static unsafe bool _Grow(std.d* _this, uint _Newsize)
    {
        if (Module.pz(_this) < _Newsize)
        {
            Module.wy((std._String_base*)_this);
        }

        uint _Myres = (uint)_this->_Myres;
        if (_Myres < _Newsize)
        {
            uint _Newres = _Newsize | 15u;
            if (_Newres < _Myres + _Myres / 2)
            {
                _Newres = _Myres + _Myres / 2;
            }

            sbyte* _Ptr = Module.qj((std.at*)_this, _Newres + 1u);
            Module.mf(_Ptr, Module.my(_this), (uint)_this->_Mysize + 1u);
            if (16u <= _Myres)
            {
                Module.pb((std.at*)_this, (sbyte*)_this->_Bx._Ptr, _Myres + 1u);
            }

            _this->_Bx._Ptr = (nint)_Ptr;
            _this->_Myres = (int)_Newres;
        }
        else if (_Newsize == 0)
        {
            Module._Eos(_this, 0u);
        }

        return 0 < _Newsize;
    }

    public static unsafe void _Eos(std.d* _this, uint _Newsize)
    {
        _this->_Mysize = (int)_Newsize;
        Module.my(_this)[_Newsize] = (sbyte)0;
    }

    public static unsafe std.d* ns(std.d* _this, sbyte* _Ptr, uint _Count)
    {
        if (Module.qb(_this, _Ptr))
        {
            return Module.ns(_this, _this, (uint)(_Ptr - Module.my(_this)), _Count);
        }

        if (Module._Grow(_this, _Count))
        {
            Module.mf(Module.my(_this), _Ptr, _Count);
            Module._Eos(_this, _Count);
        }

        return _this;
    }

    /// <summary>
    /// With _this == _Right the buffer is never reallocated (the text only shrinks), and memmove
    /// copes with the overlap.
    /// </summary>
    public static unsafe std.d* ns(std.d* _this, std.d* _Right, uint _Roff, uint _Count)
    {
        if ((uint)_Right->_Mysize < _Roff)
        {
            Module.wv((std._String_base*)_this);
        }

        uint _Num = (uint)_Right->_Mysize - _Roff;
        if (_Count < _Num)
        {
            _Num = _Count;
        }

        if (Module._Grow(_this, _Num))
        {
            Module.mf(Module.my(_this), Module.my(_Right) + _Roff, _Num);
            Module._Eos(_this, _Num);
        }

        return _this;
    }

    public static unsafe std.d* nr(std.d* _this, sbyte* _Ptr, uint _Count)
    {
        if (Module.qb(_this, _Ptr))
        {
            return Module.nr(_this, _this, (uint)(_Ptr - Module.my(_this)), _Count);
        }

        if (Module.pz(_this) - (uint)_this->_Mysize < _Count)
        {
            Module.wy((std._String_base*)_this);
        }

        uint _Newsize = (uint)_this->_Mysize + _Count;
        if (0 < _Count && Module._Grow(_this, _Newsize))
        {
            Module.mf(Module.my(_this) + _this->_Mysize, _Ptr, _Count);
            Module._Eos(_this, _Newsize);
        }

        return _this;
    }

    /// <summary>
    /// _Right's text is found again after _Grow, so appending a string to itself works.
    /// </summary>
    public static unsafe std.d* nr(std.d* _this, std.d* _Right, uint _Roff, uint _Count)
    {
        if ((uint)_Right->_Mysize < _Roff)
        {
            Module.wv((std._String_base*)_this);
        }

        uint _Num = (uint)_Right->_Mysize - _Roff;
        if (_Num < _Count)
        {
            _Count = _Num;
        }

        if (Module.pz(_this) - (uint)_this->_Mysize < _Count)
        {
            Module.wy((std._String_base*)_this);
        }

        uint _Newsize = (uint)_this->_Mysize + _Count;
        if (0 < _Count && Module._Grow(_this, _Newsize))
        {
            Module.mf(Module.my(_this) + _this->_Mysize, Module.my(_Right) + _Roff, _Count);
            Module._Eos(_this, _Newsize);
        }

        return _this;
    }

    public static unsafe std.d* nr(std.d* _this, uint _Count, sbyte _Ch)
    {
        if (Module.pz(_this) - (uint)_this->_Mysize < _Count)
        {
            Module.wy((std._String_base*)_this);
        }

        uint _Newsize = (uint)_this->_Mysize + _Count;
        if (0 < _Count && Module._Grow(_this, _Newsize))
        {
            Module.rp((byte*)(Module.my(_this) + _this->_Mysize), _Count, (byte*)&_Ch);
            Module._Eos(_this, _Newsize);
        }

        return _this;
    }

    public static unsafe std.d* oy(std.d* _this, uint _Off, uint _Count)
    {
        if ((uint)_this->_Mysize < _Off)
        {
            Module.wv((std._String_base*)_this);
        }

        uint _Rest = (uint)_this->_Mysize - _Off;
        if (_Rest < _Count)
        {
            _Count = _Rest;
        }

        if (0 < _Count)
        {
            sbyte* _Ptr = Module.my(_this) + _Off;
            Module.mf(_Ptr, _Ptr + _Count, _Rest - _Count);
            Module._Eos(_this, (uint)_this->_Mysize - _Count);
        }

        return _this;
    }

    /// <summary>
    /// The first position at or after _Off where the _Count chars at _Ptr occur, else npos. me
    /// jumps to each place where the first char occurs; mb compares the rest there.
    /// </summary>
    public static unsafe uint na(std.d* _this, sbyte* _Ptr, uint _Off, uint _Count)
    {
        uint _Size = (uint)_this->_Mysize;
        if (_Count == 0 && _Off <= _Size)
        {
            return _Off;
        }

        if (_Off < _Size && _Count <= _Size - _Off)
        {
            sbyte* _Begin = Module.my(_this);
            sbyte* _Vptr = _Begin + _Off;
            uint _Nm = _Size - _Off - (_Count - 1);
            sbyte* _Uptr;
            while ((_Uptr = Module.me(_Vptr, _Nm, _Ptr)) != null)
            {
                if (Module.mb(_Uptr, _Ptr, _Count) == 0)
                {
                    return (uint)(_Uptr - _Begin);
                }

                _Nm -= (uint)(_Uptr - _Vptr) + 1u;
                _Vptr = _Uptr + 1;
            }
        }

        return uint.MaxValue;
    }

    /// <summary>
    /// The last position at or before _Off where the _Count chars at _Ptr occur, else npos.
    /// </summary>
    public static unsafe uint nb(std.d* _this, sbyte* _Ptr, uint _Off, uint _Count)
    {
        uint _Size = (uint)_this->_Mysize;
        if (_Count == 0)
        {
            return _Off < _Size ? _Off : _Size;
        }

        if (_Count <= _Size)
        {
            sbyte* _Begin = Module.my(_this);
            sbyte* _Uptr = _Begin + (_Off < _Size - _Count ? _Off : _Size - _Count);
            while (Module.mb(_Uptr, _Ptr, _Count) != 0)
            {
                if (_Uptr == _Begin)
                {
                    return uint.MaxValue;
                }

                _Uptr -= 1;
            }

            return (uint)(_Uptr - _Begin);
        }

        return uint.MaxValue;
    }

    /// <summary>
    /// Wide form of _Grow: two bytes a char, inline up to a _Myres of 7.
    /// </summary>
    public static unsafe bool _Grow(std.q* _this, uint _Newsize)
    {
        if (Module.sp(_this) < _Newsize)
        {
            Module.wy((std._String_base*)_this);
        }

        uint _Myres = (uint)_this->_Myres;
        if (_Myres < _Newsize)
        {
            uint _Newres = _Newsize | 7u;
            if (_Newres < _Myres + _Myres / 2)
            {
                _Newres = _Myres + _Myres / 2;
            }

            ushort* _Ptr = Module.sr((std.bf*)_this, _Newres + 1u);
            Module.rt(_Ptr, Module.nj(_this), (uint)_this->_Mysize + 1u);
            if (8u <= _Myres)
            {
                Module.pl((std.bf*)_this, (ushort*)_this->_Bx._Ptr, _Myres + 1u);
            }

            _this->_Bx._Ptr = (nint)_Ptr;
            _this->_Myres = (int)_Newres;
        }
        else if (_Newsize == 0)
        {
            Module._Eos(_this, 0u);
        }

        return 0 < _Newsize;
    }

    public static unsafe void _Eos(std.q* _this, uint _Newsize)
    {
        _this->_Mysize = (int)_Newsize;
        Module.nj(_this)[_Newsize] = 0;
    }

    public static unsafe std.q* sh(std.q* _this, ushort* _Ptr, uint _Count)
    {
        if (Module.tg(_this, _Ptr))
        {
            return Module.sh(_this, _this, (uint)(_Ptr - Module.nj(_this)), _Count);
        }

        if (Module._Grow(_this, _Count))
        {
            Module.rt(Module.nj(_this), _Ptr, _Count);
            Module._Eos(_this, _Count);
        }

        return _this;
    }

    public static unsafe std.q* sh(std.q* _this, std.q* _Right, uint _Roff, uint _Count)
    {
        if ((uint)_Right->_Mysize < _Roff)
        {
            Module.wv((std._String_base*)_this);
        }

        uint _Num = (uint)_Right->_Mysize - _Roff;
        if (_Count < _Num)
        {
            _Num = _Count;
        }

        if (Module._Grow(_this, _Num))
        {
            Module.rt(Module.nj(_this), Module.nj(_Right) + _Roff, _Num);
            Module._Eos(_this, _Num);
        }

        return _this;
    }

    public static unsafe std.q* sl(std.q* _this, uint _Count, ushort _Ch)
    {
        if (Module.sp(_this) - (uint)_this->_Mysize < _Count)
        {
            Module.wy((std._String_base*)_this);
        }

        uint _Newsize = (uint)_this->_Mysize + _Count;
        if (0 < _Count && Module._Grow(_this, _Newsize))
        {
            Module.ly(Module.nj(_this) + _this->_Mysize, _Count, _Ch);
            Module._Eos(_this, _Newsize);
        }

        return _this;
    }

    public static unsafe std.q* sm(std.q* _this, uint _Off, uint _Count)
    {
        if ((uint)_this->_Mysize < _Off)
        {
            Module.wv((std._String_base*)_this);
        }

        uint _Rest = (uint)_this->_Mysize - _Off;
        if (_Rest < _Count)
        {
            _Count = _Rest;
        }

        if (0 < _Count)
        {
            ushort* _Ptr = Module.nj(_this) + _Off;
            Module.rt(_Ptr, _Ptr + _Count, _Rest - _Count);
            Module._Eos(_this, (uint)_this->_Mysize - _Count);
        }

        return _this;
    }

    /// <summary>
    /// Each byte is widened as an unsigned value, so 0xE9 becomes U+00E9.
    /// </summary>
    public static unsafe std.q* ToWString(std.q* retstr, sbyte* buf)
    {
        retstr->_Myres = 7;
        retstr->_Mysize = 0;
        *(ushort*)&retstr->_Bx = 0;
        for (; *buf != 0; buf += 1)
        {
            Module.tj(retstr, (ushort)(byte)*buf);
        }

        return retstr;
    }

    /// <summary>
    /// Each UTF-16 unit is narrowed to its low byte.
    /// </summary>
    public static unsafe std.d* ToString(std.d* retstr, ushort* wbuf)
    {
        retstr->_Myres = 15;
        retstr->_Mysize = 0;
        ((sbyte*)&retstr->_Bx)[0] = (sbyte)0;
        for (; *wbuf != 0; wbuf += 1)
        {
            Module.mw(retstr, (sbyte)*wbuf);
        }

        return retstr;
    }

    /// <summary>
    /// TCHAR is char here (see ToTString on a narrow buffer), so this is ToString.
    /// </summary>
    public static unsafe std.d* ToTString(std.d* retstr, ushort* wbuf)
    {
        return Module.ToString(retstr, wbuf);
    }

    /// <summary>
    /// Locale copy: one more reference to the implementation at _Ptr, whose count sits 4 bytes
    /// in. A count of 0 or uint.MaxValue is left as it is.
    /// </summary>
    public static unsafe void mr(int _Ptr)
    {
        if (_Ptr != 0)
        {
            uint* _Refs = (uint*)(_Ptr + 4);
            if (*_Refs != 0 && *_Refs != uint.MaxValue)
            {
                *_Refs += 1;
            }
        }
    }

    public static unsafe void vh(std.ae* _0, byte* _First, byte* _Last, std.input_iterator_tag __unnamed002)
    {
        std.ae.iterator _Where;
        Module.nd(_0);
        Module.vr(_0, *Module.nx(_0, &_Where), _First, _Last);
    }

    public static unsafe void vi(std.ae* _0, std.ae.const_iterator _First, std.ae.const_iterator _Last, std.input_iterator_tag __unnamed002)
    {
        std.ae.iterator _Where;
        Module.nd(_0);
        Module.uu(_0, *Module.nx(_0, &_Where), _First, _Last);
    }

    /// <summary>
    /// Inserts [_First, _Last) before _Where. Without room, a new array half as large again (at
    /// least the new size) takes the prefix, the range and the suffix, and the old one is freed;
    /// with room, the tail moves up and the range is copied into the gap.
    /// </summary>
    public static unsafe void wh(std.ae* this_, std.ae.iterator _Where, byte* _First, byte* _Last, std.forward_iterator_tag __unnamed004)
    {
        uint _Count = 0;
        Module.wl(_First, _Last, &_Count);
        if (_Count == 0)
        {
            return;
        }

        uint _Size = Module.ng(this_);
        if (Module.pd(this_) - _Size < _Count)
        {
            Module.ph(this_);
        }

        uint _Capacity = Module.qc(this_);
        if (_Capacity < _Size + _Count)
        {
            _Capacity += _Capacity / 2;
            if (_Capacity < _Size + _Count)
            {
                _Capacity = _Size + _Count;
            }

            byte* _Newvec = Module.pj((std.az*)this_, _Capacity);
            byte* _Ptr = Module.qs(this_, this_->_Myfirst, _Where._Ptr, _Newvec);
            _Ptr = Module.rg(_First, _Last, _Ptr, (std.az*)this_);
            Module.qs(this_, _Where._Ptr, this_->_Mylast, _Ptr);
            if (this_->_Myfirst != null)
            {
                Module.pi((std.az*)this_, this_->_Myfirst, Module.qc(this_));
            }

            this_->_Myend = _Newvec + _Capacity;
            this_->_Mylast = _Newvec + (_Size + _Count);
            this_->_Myfirst = _Newvec;
        }
        else
        {
            Module.qu(_Where._Ptr, this_->_Mylast, this_->_Mylast + _Count);
            Module.qq(_First, _Last, _Where._Ptr);
            this_->_Mylast += _Count;
        }
    }

    /// <summary>
    /// wh for a range given by const iterators, which hold the same byte pointers.
    /// </summary>
    public static unsafe void vf(std.ae* this_, std.ae.iterator _Where, std.ae.const_iterator _First, std.ae.const_iterator _Last, std.forward_iterator_tag __unnamed004)
    {
        Module.wh(this_, _Where, _First._Ptr, _Last._Ptr, default(std.forward_iterator_tag));
    }

    /// <summary>
    /// Growing appends _Newsize - size copies of _Val at the end; shrinking pulls _Mylast back.
    /// </summary>
    public static unsafe void nf(std.ae* this_, uint _Newsize, byte _Val)
    {
        uint _Size = Module.ng(this_);
        if (_Size < _Newsize)
        {
            uint _Count = _Newsize - _Size;
            byte* _Fill = Module.qv(_Count, null);
            Module.rp(_Fill, _Count, &_Val);
            std.ae.iterator _Where;
            Module.vr(this_, *Module.pc(this_, &_Where), _Fill, _Fill + _Count);
            Module.delete((void*)_Fill);
        }
        else
        {
            this_->_Mylast = this_->_Myfirst + _Newsize;
        }
    }

    public static unsafe byte* wk(std.ae.const_iterator _First, std.ae.const_iterator _Last, byte* _Dest, std.az* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        for (; Module.qh(&_First, &_Last); Module.ti(&_First))
        {
            Module.wn(_Al, _Dest, Module.pt(&_First));
            _Dest += 1;
        }

        return _Dest;
    }

    public static unsafe byte* wg(std.ae.const_iterator _First, std.ae.const_iterator _Last, byte* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        return Module.rf(_First._Ptr, _Last._Ptr, _Dest, default(std._Scalar_ptr_iterator_tag));
    }

    public static unsafe void wc(std.ae.const_iterator _First, std.ae.const_iterator _Last, uint* _Off, std.random_access_iterator_tag __unnamed003)
    {
        Module.wp(_First._Ptr, _Last._Ptr, _Off, default(std.random_access_iterator_tag));
    }

    /// <summary>
    /// Constructs _Count copies of _Val in 28-byte steps from _First.
    /// </summary>
    public static unsafe void re(std.d* _First, uint _Count, std.d* _Val, std.ba* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        for (; 0 < _Count; _Count -= 1)
        {
            Module.rl(_Al, _First, _Val);
            _First = (std.d*)((nint)_First + 28);
        }
    }

    public static unsafe std.d* ro(std.d* _First, std.d* _Last, std.d* _Dest, std.ba* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        for (; _First != _Last; _First = (std.d*)((nint)_First + 28))
        {
            Module.rl(_Al, _Dest, _First);
            _Dest = (std.d*)((nint)_Dest + 28);
        }

        return _Dest;
    }

    public static unsafe uint* vt(std.cd.const_iterator _First, std.cd.const_iterator _Last, uint* _Dest, std.ce* _Al, std._Nonscalar_ptr_iterator_tag __unnamed004)
    {
        for (; Module.wa(&_First, &_Last); Module.vz(&_First))
        {
            Module.vw(_Al, _Dest, Module.vy(&_First));
            _Dest += 1;
        }

        return _Dest;
    }

    /// <summary>
    /// The vectors' length errors end the process, as an uncaught C++ exception does.
    /// </summary>
    public static unsafe void ph(std.ae* this_)
    {
        System.Environment.FailFast("vector<T> too long");
    }

    public static unsafe void po(std.u* this_)
    {
        System.Environment.FailFast("vector<T> too long");
    }

    public static unsafe void uj(std.cd* this_)
    {
        System.Environment.FailFast("vector<T> too long");
    }
}
