namespace SLABHIDTOUART_DLL { public static class SLABHIDTOUART {} }
